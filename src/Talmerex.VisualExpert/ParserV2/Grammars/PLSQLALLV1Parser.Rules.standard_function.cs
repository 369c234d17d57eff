/*
 * Recognises one call to a built-in SQL or PL/SQL function at the current token and records the
 * objects and arguments it touches. The first token is always an identifier, so the rule picks one
 * of 31 alternatives by testing that identifier's text in a fixed order, then walks the chosen
 * call's tokens, calling sub-rules for arguments, clauses and type specs. Each sub-rule's expLinks
 * are folded into the shared retval.expLinks by merge or create helpers. Some branches create a
 * function link up front and attach each argument to it with SetParameterLinks. The prediction,
 * TREAT and XML branches instead gather the function link in bindVariableLinks and the arguments
 * in functionArgumentList, then build everything in one call at the end. All actions run only when
 * state.backtracking is 0, and on every path the rule ends by resolving the function link and
 * fixing the expression's result type.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{

		 using Antlr.Runtime;
		 using System.Collections.Generic;
		 using Talmerex.VisualExpert.ParserManagerV2;
		 using IList 		= System.Collections.IList;
		 using ArrayList 	= System.Collections.ArrayList;

    public partial class PLSQLALLV1Parser
    {
        // $ANTLR start "standard_function"
        [GrammarRule("standard_function")]
        private PLSQLALLV1Parser.standard_function_return standard_function() //throws RecognitionException [1]
        {   
            // Entry hook for this rule. The matching LeaveRule_standard_function sits in the outer
            // finally, so the two stay paired on every way out of the method, including the early
            // returns taken when a sub-rule sets state.failed and the paths that throw.
            EnterRule_standard_function();
            // Registers the rule name and rule index 872 with the base parser. LeaveRule in the
            // outer finally passes the same name and index, so the two pairs must be changed
            // together or the parser's rule bookkeeping no longer matches.
            EnterRule("standard_function", 872);
            // Tracing entry for listeners. It is paired with TraceOut under the same name and
            // index in the outer finally. It does not change which tokens are consumed or what the
            // rule returns.
            TraceIn("standard_function", 872);
            // The return scope carries Start, Stop and expLinks back to the caller. It is created
            // before any parsing, so even an early return on failure hands back a valid object.
            // Its expLinks may then be only partly filled.
            PLSQLALLV1Parser.standard_function_return retval = new PLSQLALLV1Parser.standard_function_return(this);
            // LT(1) is the first unconsumed token, here the function name, so Start marks where
            // the call begins. Stop is set once a branch has finished, and together they give the
            // token range of the whole call.
            retval.Start = input.LT(1);

            // Set only in the COUNT branch, when the argument is a single asterisk. It holds the
            // matched token so the star can be recorded as a star-column entry in the expression
            // details.
            IToken asteriskToken = null;
            // Holds the field identifier between EXTRACT( and FROM. The EXTRACT branch reads it
            // once, to look up the result type, before the source argument is parsed.
            IToken extractFieldToken = null;

            // Each group of locals below serves exactly one alternative of the top-level switch.
            // They start at their default value and stay there unless their branch runs. For that
            // reason every later read guards the value with a null test and falls back to a
            // default PlSqlExpressionDetails or list.
            ParserRuleReturnScope<IToken> overEnablingKey = default(ParserRuleReturnScope<IToken>);
            PLSQLALLV1Parser.function_argument_analytic_return overAnalyticArgument = default(PLSQLALLV1Parser.function_argument_analytic_return);
            PLSQLALLV1Parser.over_clause_return overClause = default(PLSQLALLV1Parser.over_clause_return);

            // The USING-enabled form: a function name accepted by enablesUsingClause followed by a
            // modeling argument list. There is no optional trailing clause after it.
            ParserRuleReturnScope<IToken> usingEnablingKey = default(ParserRuleReturnScope<IToken>);
            PLSQLALLV1Parser.function_argument_modeling_return modelingArgument = default(PLSQLALLV1Parser.function_argument_modeling_return);

            // COUNT locals. countArgument is used only when the parentheses hold something other
            // than a lone asterisk. keepClause and countOverClause hold the optional KEEP and OVER
            // parts, which are taken in that order after the closing parenthesis.
            ParserRuleReturnScope<IToken> countKey = default(ParserRuleReturnScope<IToken>);
            PLSQLALLV1Parser.argument_return countArgument = default(PLSQLALLV1Parser.argument_return);
            PLSQLALLV1Parser.keep_clause_return keepClause = default(PLSQLALLV1Parser.keep_clause_return);
            PLSQLALLV1Parser.over_clause_return countOverClause = default(PLSQLALLV1Parser.over_clause_return);

            // Exactly one of castKey and xmlcastKey is set in the CAST branch, because only one of
            // the two key rules runs. That lets the later castKey ?? xmlcastKey pick whichever
            // matched. The MULTISET and subquery locals are used only when the operand is a
            // MULTISET subquery.
            ParserRuleReturnScope<IToken> castKey = default(ParserRuleReturnScope<IToken>);
            ParserRuleReturnScope<IToken> xmlcastKey = default(ParserRuleReturnScope<IToken>);
            ParserRuleReturnScope<IToken> multisetKey = default(ParserRuleReturnScope<IToken>);
            PLSQLALLV1Parser.subquery_factoring_clause_return subqueryFactoringClause = default(PLSQLALLV1Parser.subquery_factoring_clause_return);
            PLSQLALLV1Parser.subquery_return castSubquery = default(PLSQLALLV1Parser.subquery_return);
            PLSQLALLV1Parser.argument_return castArgument = default(PLSQLALLV1Parser.argument_return);
            PLSQLALLV1Parser.type_spec_return castTypeSpec = default(PLSQLALLV1Parser.type_spec_return);

            // Locals for CHR(argument [USING NCHAR_CS]). Only the argument contributes links; the
            // optional USING NCHAR_CS keywords are consumed without keeping a result.
            ParserRuleReturnScope<IToken> chrKey = default(ParserRuleReturnScope<IToken>);
            PLSQLALLV1Parser.argument_return chrArgument = default(PLSQLALLV1Parser.argument_return);

            // Locals for COLLECT(argument [ORDER BY ...]). The optional ORDER BY result is merged
            // into the expression details like the argument.
            ParserRuleReturnScope<IToken> collectKey = default(ParserRuleReturnScope<IToken>);
            PLSQLALLV1Parser.argument_return collectArgument = default(PLSQLALLV1Parser.argument_return);
            PLSQLALLV1Parser.order_by_clause_return collectOrderBy = default(PLSQLALLV1Parser.order_by_clause_return);

            // Locals for functions accepted by enablesWithinOrOverClause. withinOrOverPart is
            // overwritten on each pass of the one-or-more loop, but each pass merges its links
            // before the next pass replaces the variable.
            ParserRuleReturnScope<IToken> withinOrOverKey = default(ParserRuleReturnScope<IToken>);
            PLSQLALLV1Parser.function_argument_return withinOrOverArgument = default(PLSQLALLV1Parser.function_argument_return);
            PLSQLALLV1Parser.within_or_over_part_return withinOrOverPart = default(PLSQLALLV1Parser.within_or_over_part_return);

            // Locals for DECOMPOSE(argument [CANONICAL | COMPATIBILITY]). The mode keywords add no
            // links, so only the argument's details are kept.
            ParserRuleReturnScope<IToken> decomposeKey = default(ParserRuleReturnScope<IToken>);
            PLSQLALLV1Parser.argument_return decomposeArgument = default(PLSQLALLV1Parser.argument_return);

            // Locals for EXTRACT(field FROM argument). The field token is stored separately in
            // extractFieldToken because it drives the result type.
            ParserRuleReturnScope<IToken> extractKey = default(ParserRuleReturnScope<IToken>);
            PLSQLALLV1Parser.argument_return extractArgument = default(PLSQLALLV1Parser.argument_return);

            // Exactly one of firstValueKey and lastValueKey is set, so firstValueKey ??
            // lastValueKey yields the matched key. The OVER clause is mandatory in this branch.
            ParserRuleReturnScope<IToken> firstValueKey = default(ParserRuleReturnScope<IToken>);
            ParserRuleReturnScope<IToken> lastValueKey = default(ParserRuleReturnScope<IToken>);
            PLSQLALLV1Parser.function_argument_analytic_return valueArgument = default(PLSQLALLV1Parser.function_argument_analytic_return);
            PLSQLALLV1Parser.over_clause_return valueOverClause = default(PLSQLALLV1Parser.over_clause_return);

            // Prediction-function locals. predictionArgument is the first argument and
            // nextPredictionArgument is overwritten by each later one. All of them end up, in
            // order, in functionArgumentList.
            ParserRuleReturnScope<IToken> predictionKey = default(ParserRuleReturnScope<IToken>);
            PLSQLALLV1Parser.argument_return predictionArgument = default(PLSQLALLV1Parser.argument_return);
            PLSQLALLV1Parser.argument_return nextPredictionArgument = default(PLSQLALLV1Parser.argument_return);
            PLSQLALLV1Parser.cost_matrix_clause_return costMatrixClause = default(PLSQLALLV1Parser.cost_matrix_clause_return);
            PLSQLALLV1Parser.general_element_part_return predictionElementPart = default(PLSQLALLV1Parser.general_element_part_return);

            // Locals for TRANSLATE. Every argument, the first and each one after a comma, is
            // attached to the function link through SetParameterLinks.
            ParserRuleReturnScope<IToken> translateKey = default(ParserRuleReturnScope<IToken>);
            PLSQLALLV1Parser.argument_return translateArgument = default(PLSQLALLV1Parser.argument_return);
            PLSQLALLV1Parser.argument_return nextTranslateArgument = default(PLSQLALLV1Parser.argument_return);

            // Locals for TREAT(argument AS [REF] type) with an optional trailing member part.
            // treatTypeSpec feeds both the result type and the final build call.
            ParserRuleReturnScope<IToken> treatKey = default(ParserRuleReturnScope<IToken>);
            PLSQLALLV1Parser.argument_return treatArgument = default(PLSQLALLV1Parser.argument_return);
            PLSQLALLV1Parser.type_spec_return treatTypeSpec = default(PLSQLALLV1Parser.type_spec_return);
            PLSQLALLV1Parser.general_element_part_return treatElementPart = default(PLSQLALLV1Parser.general_element_part_return);

            // TRIM has three argument shapes, and each uses its own local: FROM source, set FROM
            // source, or source alone. Only the locals of the chosen shape are ever set.
            ParserRuleReturnScope<IToken> trimKey = default(ParserRuleReturnScope<IToken>);
            PLSQLALLV1Parser.argument_return trimFromArgument = default(PLSQLALLV1Parser.argument_return);
            PLSQLALLV1Parser.argument_return trimSetArgument = default(PLSQLALLV1Parser.argument_return);
            PLSQLALLV1Parser.argument_return trimSourceArgument = default(PLSQLALLV1Parser.argument_return);
            PLSQLALLV1Parser.argument_return trimArgument = default(PLSQLALLV1Parser.argument_return);

            // Locals for XMLAGG(argument [ORDER BY ...]) with an optional trailing member part.
            ParserRuleReturnScope<IToken> xmlaggKey = default(ParserRuleReturnScope<IToken>);
            PLSQLALLV1Parser.argument_return xmlaggArgument = default(PLSQLALLV1Parser.argument_return);
            PLSQLALLV1Parser.order_by_clause_return xmlaggOrderBy = default(PLSQLALLV1Parser.order_by_clause_return);
            PLSQLALLV1Parser.general_element_part_return xmlaggElementPart = default(PLSQLALLV1Parser.general_element_part_return);

            // XMLCOLATTVAL and XMLFOREST share one branch. Exactly one of the two keys is set, and
            // ?? picks it when the function link is created.
            ParserRuleReturnScope<IToken> xmlcolattvalKey = default(ParserRuleReturnScope<IToken>);
            ParserRuleReturnScope<IToken> xmlforestKey = default(ParserRuleReturnScope<IToken>);
            PLSQLALLV1Parser.xml_multiuse_expression_element_return multiuseElement = default(PLSQLALLV1Parser.xml_multiuse_expression_element_return);
            PLSQLALLV1Parser.xml_multiuse_expression_element_return nextMultiuseElement = default(PLSQLALLV1Parser.xml_multiuse_expression_element_return);
            PLSQLALLV1Parser.general_element_part_return multiuseElementPart = default(PLSQLALLV1Parser.general_element_part_return);

            // Locals for XMLELEMENT. xmlelementValue and xmlelementAlias are reused for each value
            // in the comma loop. The alias is applied to its value before that value is appended
            // to functionArgumentList.
            ParserRuleReturnScope<IToken> xmlelementKey = default(ParserRuleReturnScope<IToken>);
            PLSQLALLV1Parser.argument_return xmlelementArgument = default(PLSQLALLV1Parser.argument_return);
            PLSQLALLV1Parser.xml_attributes_clause_return xmlAttributesClause = default(PLSQLALLV1Parser.xml_attributes_clause_return);
            PLSQLALLV1Parser.argument_return xmlelementValue = default(PLSQLALLV1Parser.argument_return);
            PLSQLALLV1Parser.column_alias_return xmlelementAlias = default(PLSQLALLV1Parser.column_alias_return);
            PLSQLALLV1Parser.general_element_part_return xmlelementElementPart = default(PLSQLALLV1Parser.general_element_part_return);

            // Locals for XMLEXISTS(argument [PASSING ...]). This is the only branch that types its
            // result as boolean.
            ParserRuleReturnScope<IToken> xmlexistsKey = default(ParserRuleReturnScope<IToken>);
            PLSQLALLV1Parser.argument_return xmlexistsArgument = default(PLSQLALLV1Parser.argument_return);
            PLSQLALLV1Parser.xml_passing_clause_return xmlexistsPassing = default(PLSQLALLV1Parser.xml_passing_clause_return);

            // Locals for XMLPARSE(DOCUMENT|CONTENT argument [WELLFORMED]) with an optional
            // trailing member part.
            ParserRuleReturnScope<IToken> xmlparseKey = default(ParserRuleReturnScope<IToken>);
            PLSQLALLV1Parser.argument_return xmlparseArgument = default(PLSQLALLV1Parser.argument_return);
            PLSQLALLV1Parser.general_element_part_return xmlparseElementPart = default(PLSQLALLV1Parser.general_element_part_return);

            // Locals for XMLPI. xmlpiArgument is set only in the EVALNAME form. xmlpiValue holds
            // the optional value that follows a comma.
            ParserRuleReturnScope<IToken> xmlpiKey = default(ParserRuleReturnScope<IToken>);
            PLSQLALLV1Parser.argument_return xmlpiArgument = default(PLSQLALLV1Parser.argument_return);
            PLSQLALLV1Parser.argument_return xmlpiValue = default(PLSQLALLV1Parser.argument_return);
            PLSQLALLV1Parser.general_element_part_return xmlpiElementPart = default(PLSQLALLV1Parser.general_element_part_return);

            // Locals for XMLQUERY(argument [PASSING ...] RETURNING CONTENT [NULL ON EMPTY]) with
            // an optional trailing member part.
            ParserRuleReturnScope<IToken> xmlqueryKey = default(ParserRuleReturnScope<IToken>);
            PLSQLALLV1Parser.argument_return xmlqueryArgument = default(PLSQLALLV1Parser.argument_return);
            PLSQLALLV1Parser.xml_passing_clause_return xmlqueryPassing = default(PLSQLALLV1Parser.xml_passing_clause_return);
            PLSQLALLV1Parser.general_element_part_return xmlqueryElementPart = default(PLSQLALLV1Parser.general_element_part_return);

            // Locals for XMLROOT. The version part is required and its details become the second
            // argument entry.
            ParserRuleReturnScope<IToken> xmlrootKey = default(ParserRuleReturnScope<IToken>);
            PLSQLALLV1Parser.argument_return xmlrootArgument = default(PLSQLALLV1Parser.argument_return);
            PLSQLALLV1Parser.xmlroot_param_version_part_return xmlrootVersion = default(PLSQLALLV1Parser.xmlroot_param_version_part_return);
            PLSQLALLV1Parser.general_element_part_return xmlrootElementPart = default(PLSQLALLV1Parser.general_element_part_return);

            // Locals for XMLSERIALIZE. The encoding, version and indent parts each become an
            // argument entry when present. The AS type, when present, is passed to the final build
            // call.
            ParserRuleReturnScope<IToken> xmlserializeKey = default(ParserRuleReturnScope<IToken>);
            PLSQLALLV1Parser.argument_return xmlserializeArgument = default(PLSQLALLV1Parser.argument_return);
            PLSQLALLV1Parser.type_spec_return xmlserializeTypeSpec = default(PLSQLALLV1Parser.type_spec_return);
            PLSQLALLV1Parser.xmlserialize_param_enconding_part_return xmlserializeEncoding = default(PLSQLALLV1Parser.xmlserialize_param_enconding_part_return);
            PLSQLALLV1Parser.xmlserialize_param_version_part_return xmlserializeVersion = default(PLSQLALLV1Parser.xmlserialize_param_version_part_return);
            PLSQLALLV1Parser.xmlserialize_param_ident_part_return xmlserializeIndent = default(PLSQLALLV1Parser.xmlserialize_param_ident_part_return);
            PLSQLALLV1Parser.general_element_part_return xmlserializeElementPart = default(PLSQLALLV1Parser.general_element_part_return);

            // Locals for XMLTABLE. Only the main argument and the PASSING clause contribute
            // argument entries.
            ParserRuleReturnScope<IToken> xmltableKey = default(ParserRuleReturnScope<IToken>);
            PLSQLALLV1Parser.argument_return xmltableArgument = default(PLSQLALLV1Parser.argument_return);
            PLSQLALLV1Parser.xml_passing_clause_return xmltablePassing = default(PLSQLALLV1Parser.xml_passing_clause_return);
            PLSQLALLV1Parser.general_element_part_return xmltableElementPart = default(PLSQLALLV1Parser.general_element_part_return);

            // Locals for JSON_VALUE. Every argument is merged straight into retval.expLinks; no
            // function link is kept for parameters.
            ParserRuleReturnScope<IToken> jsonValueKey = default(ParserRuleReturnScope<IToken>);
            PLSQLALLV1Parser.argument_return jsonValueArgument = default(PLSQLALLV1Parser.argument_return);
            PLSQLALLV1Parser.argument_return nextJsonValueArgument = default(PLSQLALLV1Parser.argument_return);

            // These clauses parse the whole call themselves, name included. Their branches only
            // merge the returned expLinks.
            PLSQLALLV1Parser.json_query_clause_return jsonQueryClause = default(PLSQLALLV1Parser.json_query_clause_return);
            PLSQLALLV1Parser.json_mergepatch_clause_return jsonMergepatchClause = default(PLSQLALLV1Parser.json_mergepatch_clause_return);
            PLSQLALLV1Parser.json_arrayagg_clause_return jsonArrayaggClause = default(PLSQLALLV1Parser.json_arrayagg_clause_return);
            PLSQLALLV1Parser.to_function_clause_return toFunctionClause = default(PLSQLALLV1Parser.to_function_clause_return);
            PLSQLALLV1Parser.json_object_call_return jsonObjectCall = default(PLSQLALLV1Parser.json_object_call_return);
            PLSQLALLV1Parser.json_array_clause_return jsonArrayClause = default(PLSQLALLV1Parser.json_array_clause_return);


            	// Fresh details object for this call. Every branch adds to this same object, and
            	// the helpers receive it by ref, so a helper may replace it and later steps then
            	// see the replacement.
            	retval.expLinks = new  Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();
            	// Temporary holder for the link that CreateLink builds from a function keyword in
            	// the collect-then-build branches. Right after creation it is stored in
            	// bindVariableLinks.
            	Talmerex.VisualExpert.ParserV2.Model.VEPlSqlServerLink link = null;
            	// Keeps a reference to the function keyword's link in the collect-then-build
            	// branches. The same link is also the first entry of bindVariableLinks.
            	Talmerex.VisualExpert.ParserV2.Model.VEPlSqlServerLink functionLink = null;
            	// In the collect-then-build branches this list starts with the function keyword's
            	// link. A trailing '.' member part adds its links after it. The finished list is
            	// handed to the final CreateExpressionDetailsForStandardFunction call, so it must
            	// be complete before that call.
            	List<Talmerex.VisualExpert.ParserV2.Model.VEPlSqlServerLink> bindVariableLinks = new System.Collections.Generic.List<Talmerex.VisualExpert.ParserV2.Model.VEPlSqlServerLink>();
            	// Argument details collected in source order, one entry per argument or clause, by
            	// AddFunctionArgumentToExpressionList. For XMLROOT(doc, VERSION '1.0') it ends
            	// with two entries: the doc argument, then the version part.
            	List<Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails> functionArgumentList = new System.Collections.Generic.List<Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails>();
            	// The function link in the create-up-front branches. Argument links are attached
            	// to it as they are parsed, and it is passed to ResolveBuiltInFunction and
            	// SetExpressionTypeLinkForStandardFunction at the end. Branches that never assign
            	// it leave it null for those calls.
            	Talmerex.VisualExpert.ParserV2.Model.VEPlSqlServerLink linkForStandardFunction = null;
            	// Set to the function link in most create-up-front branches. In the EXTRACT branch
            	// it is set to the type link derived from the field token instead.
            	Talmerex.VisualExpert.ParserV2.Model.VEPlSqlServerLink expressionTypeReferenceLink = null;
            	// Becomes true only in the CAST and XMLCAST branch, after the target type spec's
            	// links have been made the expression type. It is then passed to
            	// ResolveBuiltInFunction together with the function link.
            	bool hasExpressionTypeReferenceLink = false;



            // The outer try exists for its finally, which runs TraceOut, LeaveRule and the leave
            // hook on every exit. That includes the early returns on state.failed, which leave the
            // method from deep inside the branches.
            try 
            {
                // The DebugEnterRule, DebugLocation and Debug... calls report grammar positions
                // and events to a debug listener. They do not influence which alternative is
                // chosen or what links are built.
                DebugEnterRule(GrammarFileName, "standard_function");
                DebugLocation(3769, 2);
                // This try catches RecognitionException from any branch. Its handler reports the
                // error and resynchronises the input instead of passing the exception to the
                // caller.
                try 
                {
                    // The initial 31 is always overwritten on the paths that reach the switch.
                    // Every path that finds no alternative returns or throws before the switch is
                    // reached.
                    int alt1967 = 31;
                    try 
                    {
                        // DebugEnterDecision is paired with DebugExitDecision in the finally
                        // below, so the listener sees the decision close even when
                        // NoViableAltException is thrown.
                        DebugEnterDecision(1967, false);
                        // Only an identifier can start this rule. The built-in names arrive as
                        // REGULAR_ID tokens rather than keywords, so every alternative is chosen
                        // by testing the identifier's text.
                        int LA1967_0 = input.LA(1);
                        if (LA1967_0 == REGULAR_ID)
                        {
                            int LA1967_1 = input.LA(2);
                            // The tests are tried in order and the first true one wins. A name
                            // accepted by enablesOverClause therefore takes alternative 1 even if
                            // a later test would also accept it. Moving a test up or down changes
                            // which branch parses such a name.
                            if (enablesOverClause(input.LT(1).getText()))
                            {
                                alt1967 = 1;
                            }
                            else if (enablesUsingClause(input.LT(1).getText()))
                            {
                                // Names accepted by enablesUsingClause (and not by
                                // enablesOverClause) go to the modeling-argument form.
                                alt1967 = 2;
                            }
                            else if (input.LT(1).getText().equalsIgnoreCase("count"))
                            {
                                // COUNT gets its own branch because its parentheses may hold a
                                // lone asterisk, which no other branch accepts.
                                alt1967 = 3;
                            }
                            else if (input.LT(1).getText().equalsIgnoreCase("cast") || input.LT(1).getText().equalsIgnoreCase("xmlcast"))
                            {
                                // CAST and XMLCAST share one branch. Inside it, a second text test
                                // picks the matching key rule.
                                alt1967 = 4;
                            }
                            else if (input.LT(1).getText().equalsIgnoreCase("chr"))
                            {
                                alt1967 = 5;
                            }
                            else if (input.LT(1).getText().equalsIgnoreCase("collect"))
                            {
                                alt1967 = 6;
                            }
                            else if (enablesWithinOrOverClause(input.LT(1).getText()))
                            {
                                // Names accepted by enablesWithinOrOverClause must be followed by
                                // at least one WITHIN GROUP or OVER part, which the branch's
                                // one-or-more loop enforces.
                                alt1967 = 7;
                            }
                            else if (input.LT(1).getText().equalsIgnoreCase("decompose"))
                            {
                                alt1967 = 8;
                            }
                            else if (input.LT(1).getText().equalsIgnoreCase("extract"))
                            {
                                alt1967 = 9;
                            }
                            else if (input.LT(1).getText().equalsIgnoreCase("last_value") || input.LT(1).getText().equalsIgnoreCase("first_value"))
                            {
                                // FIRST_VALUE and LAST_VALUE share one branch. Both require an
                                // OVER clause after the argument list.
                                alt1967 = 10;
                            }
                            else if (isStandardPredictionFunction(input.LT(1).getText()))
                            {
                                // Prediction names are decided by isStandardPredictionFunction.
                                // Its list of names is kept there, outside this decision.
                                alt1967 = 11;
                            }
                            else if (input.LT(1).getText().equalsIgnoreCase("translate"))
                            {
                                alt1967 = 12;
                            }
                            else if (input.LT(1).getText().equalsIgnoreCase("treat"))
                            {
                                alt1967 = 13;
                            }
                            else if (input.LT(1).getText().equalsIgnoreCase("trim"))
                            {
                                alt1967 = 14;
                            }
                            else if (input.LT(1).getText().equalsIgnoreCase("xmlagg"))
                            {
                                alt1967 = 15;
                            }
                            else if (input.LT(1).getText().equalsIgnoreCase("xmlcolattval") || input.LT(1).getText().equalsIgnoreCase("xmlforest"))
                            {
                                // XMLCOLATTVAL and XMLFOREST share a branch because both take a
                                // comma-separated list of XML expression elements.
                                alt1967 = 16;
                            }
                            else if (input.LT(1).getText().equalsIgnoreCase("xmlelement"))
                            {
                                alt1967 = 17;
                            }
                            else if (input.LT(1).getText().equalsIgnoreCase("xmlexists"))
                            {
                                alt1967 = 18;
                            }
                            else if (input.LT(1).getText().equalsIgnoreCase("xmlparse"))
                            {
                                alt1967 = 19;
                            }
                            else if (input.LT(1).getText().equalsIgnoreCase("xmlpi"))
                            {
                                alt1967 = 20;
                            }
                            else if (input.LT(1).getText().equalsIgnoreCase("xmlquery"))
                            {
                                alt1967 = 21;
                            }
                            else if (input.LT(1).getText().equalsIgnoreCase("xmlroot"))
                            {
                                alt1967 = 22;
                            }
                            else if (input.LT(1).getText().equalsIgnoreCase("xmlserialize"))
                            {
                                alt1967 = 23;
                            }
                            else if (input.LT(1).getText().equalsIgnoreCase("xmltable"))
                            {
                                alt1967 = 24;
                            }
                            else if (input.LT(1).getText().equalsIgnoreCase("json_value"))
                            {
                                alt1967 = 25;
                            }
                            else if (input.LT(1).getText().equalsIgnoreCase("json_query") && input.LT(1).getText().equalsIgnoreCase("json_query") && EvaluatePredicate(synpred381_PLSQLALLV1_fragment))
                            {
                                // From here on, the name alone does not decide. Each remaining
                                // test also runs a syntactic predicate (synpred381 to synpred386)
                                // that speculatively parses the whole delegated clause and
                                // rewinds. If the clause would not parse, the chain moves on, and
                                // if nothing else fits it ends in NoViableAltException.
                                alt1967 = 26;
                            }
                            else if (EvaluatePredicate(synpred382_PLSQLALLV1_fragment) && EvaluatePredicate(synpred382_PLSQLALLV1_fragment) && input.LT(1).getText().equalsIgnoreCase("json_mergepatch"))
                            {
                                alt1967 = 27;
                            }
                            else if (EvaluatePredicate(synpred383_PLSQLALLV1_fragment) && EvaluatePredicate(synpred383_PLSQLALLV1_fragment) && input.LT(1).getText().equalsIgnoreCase("json_arrayagg"))
                            {
                                alt1967 = 28;
                            }
                            else if ((input.LT(1).getText().equalsIgnoreCase("to_timestamp") || input.LT(1).getText().equalsIgnoreCase("to_number") || input.LT(1).getText().equalsIgnoreCase("to_date")) && (input.LT(1).getText().equalsIgnoreCase("to_timestamp") || input.LT(1).getText().equalsIgnoreCase("to_number") || input.LT(1).getText().equalsIgnoreCase("to_date")) && EvaluatePredicate(synpred384_PLSQLALLV1_fragment))
                            {
                                // TO_TIMESTAMP, TO_NUMBER and TO_DATE are handled by
                                // to_function_clause, once synpred384 has confirmed the full
                                // clause parses.
                                alt1967 = 29;
                            }
                            else if (input.LT(1).getText().equalsIgnoreCase("json_object") && input.LT(1).getText().equalsIgnoreCase("json_object") && EvaluatePredicate(synpred385_PLSQLALLV1_fragment))
                            {
                                alt1967 = 30;
                            }
                            else if ((input.LT(1).getText().equalsIgnoreCase("json") || input.LT(1).getText().equalsIgnoreCase("json_array")) && (input.LT(1).getText().equalsIgnoreCase("json") || input.LT(1).getText().equalsIgnoreCase("json_array")) && EvaluatePredicate(synpred386_PLSQLALLV1_fragment))
                            {
                                // JSON and JSON_ARRAY are the last alternative. An identifier
                                // whose text failed every test above falls through to the error
                                // branch below.
                                alt1967 = 31;
                            }
                            else
                            {
                                // While backtracking, failure is reported through state.failed and
                                // an early return, so the enclosing predicate can try another
                                // path. Outside backtracking, the exception is thrown and caught
                                // by the RecognitionException handler of this rule.
                                if (state.backtracking > 0) {state.failed = true; return retval;}
                                // Decision 1967, state 1: the first token is an identifier, but
                                // its text matched none of the names or predicates.
                                NoViableAltException nvae1967 = new NoViableAltException("", 1967, 1, input);
                                DebugRecognitionException(nvae1967);
                                throw nvae1967;
                            }
                        }
                        else
                        {
                            // Reached when the first token is not an identifier at all. The same
                            // backtracking rule applies: set the flag and return while
                            // speculating, throw otherwise.
                            if (state.backtracking > 0) {state.failed = true; return retval;}
                            // Decision 1967, state 0: the token type itself ruled out every
                            // alternative before any text was tested.
                            NoViableAltException nvae1967 = new NoViableAltException("", 1967, 0, input);
                            DebugRecognitionException(nvae1967);
                            throw nvae1967;
                        }
                    }
                    finally 
                    {
                        // Runs even when the decision throws, which keeps the decision enter and
                        // exit events paired for the debug listener.
                        DebugExitDecision(1967);
                    }
                    // Each case parses one function family and must leave the input just past the
                    // call. The code after the switch relies on that to set Stop from LT(-1).
                    switch (alt1967) 
                    {
                        case 1 :
                            DebugEnterAlt(1);
                            // PLSQLALLV1.g:3777:4: stantard_function_enabling_over d= function_argument_analytic ( over_clause )?
                            {
                                // Case 1 takes the function name, its argument list and an
                                // optional OVER clause.
                                DebugLocation(3777, 4);
                                // PushFollow records the tokens that may follow the sub-rule, so
                                // error recovery inside it knows where to resynchronise. PopFollow
                                // removes the entry once the sub-rule returns.
                                PushFollow(Follow._stantard_function_enabling_over_in_standard_function51588);
                                // Consumes the function name and returns its token scope.
                                // CreateExpressionDetailsForStandardFunction then uses that scope
                                // to build the function entry.
                                overEnablingKey = stantard_function_enabling_over();
                                PopFollow();
                                // state.failed is only set while backtracking. Returning here
                                // abandons the speculative path, and the predicate that started it
                                // discards the partly filled retval.
                                if (state.failed) return retval;
                                DebugLocation(3779, 4);
                                // Actions run only on the real parse. During a syntactic predicate
                                // the same tokens are walked speculatively, and recording links
                                // then would add entries for a path that may be abandoned or
                                // walked a second time.
                                if (state.backtracking == 0) 
                                {
                                    // Adds the function's entry to retval.expLinks and returns its
                                    // link. SetParameterLinks attaches the arguments to that link,
                                    // and ResolveBuiltInFunction resolves it at the end of the
                                    // rule.
                                    linkForStandardFunction = CreateExpressionDetailsForStandardFunction(ref retval.expLinks, overEnablingKey);
                                    expressionTypeReferenceLink = linkForStandardFunction;
                                }
                                DebugLocation(3781, 4);
                                PushFollow(Follow._function_argument_analytic_in_standard_function51603);
                                // No parenthesis is matched in this branch. The OVER test that
                                // follows expects the next token to be OVER, so
                                // function_argument_analytic must consume the whole parenthesised
                                // argument list.
                                overAnalyticArgument = function_argument_analytic();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(3781, 41);
                                if (state.backtracking == 0) 
                                {
                                    // The argument's links are attached to the function link
                                    // first, then its details are added to the expression. A null
                                    // sub-rule result is replaced by a default value so the
                                    // helpers are still called.
                                    SetParameterLinks(linkForStandardFunction,(overAnalyticArgument!=null?overAnalyticArgument.expLinks:default(PlSqlExpressionDetails)));

                                    CreateExpressionDetailsForStandardFunctionArgument(ref retval.expLinks, (overAnalyticArgument!=null?overAnalyticArgument.expLinks:default(PlSqlExpressionDetails)));
                                }
                                DebugLocation(3784, 3);
                                // Starts at 2, meaning no OVER clause. It becomes 1 only when the
                                // following tokens have one of the accepted OVER shapes. Otherwise
                                // the tokens are left for the caller, and the rule ends after the
                                // arguments.
                                int alt1901 = 2;
                                int LA1901_0 = input.LA(1);
                                // An OVER clause is recognised by shape. The identifier's text
                                // must be OVER, it must be followed by a left parenthesis, and the
                                // third token must be one of three listed types. Two of those
                                // types also need SQL92_RESERVED_BY at the fourth position, or at
                                // the fifth after an identifier. The third needs only the OVER
                                // text.
                                if (LA1901_0 == REGULAR_ID)
                                {
                                    int LA1901_1 = input.LA(2);
                                    if (LA1901_1 == LEFT_PAREN)
                                    {
                                        switch (input.LA(3))
                                        {
                                            case 117:
                                                {
                                                    int LA1901_2 = input.LA(4);
                                                    if (LA1901_2 == SQL92_RESERVED_BY && input.LT(1).getText().equalsIgnoreCase("over"))
                                                    {
                                                        alt1901 = 1;
                                                    }
                                                }
                                                break;
                                            case 181:
                                                {
                                                    int LA1901_3 = input.LA(4);
                                                    if (LA1901_3 == REGULAR_ID)
                                                    {
                                                        int LA1901_4 = input.LA(5);
                                                        if (LA1901_4 == SQL92_RESERVED_BY && input.LT(1).getText().equalsIgnoreCase("over"))
                                                        {
                                                            alt1901 = 1;
                                                        }
                                                    }
                                                    else if (LA1901_3 == SQL92_RESERVED_BY && input.LT(1).getText().equalsIgnoreCase("over"))
                                                    {
                                                        alt1901 = 1;
                                                    }
                                                }
                                                break;
                                            case 122:
                                                {
                                                    int LA1901_5 = input.LA(4);
                                                    if (input.LT(1).getText().equalsIgnoreCase("over"))
                                                    {
                                                        alt1901 = 1;
                                                    }
                                                }
                                                break;
                                        }
                                    }
                                }
                                // With alt1901 still 2 the switch does nothing, which makes the
                                // OVER clause optional without any extra branch.
                                switch (alt1901) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        {
                                            DebugLocation(3784, 5);
                                            PushFollow(Follow._over_clause_in_standard_function51619);
                                            // over_clause parses the whole OVER (...) part,
                                            // including its parentheses.
                                            overClause = over_clause();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(3784, 16);
                                            if (state.backtracking == 0) 
                                            {
                                                // The links that over_clause gathered are merged
                                                // into the same details object as the arguments. The
                                                // caller sees one combined set for the call.
                                                MergePlSqlExpressionDetails(ref retval.expLinks, (overClause!=null?overClause.expLinks:default(PlSqlExpressionDetails)));
                                            }
                                        }
                                        break;
                                }

                            }
                            break;
                        case 2 :
                            DebugEnterAlt(2);
                            // PLSQLALLV1.g:3788:4: stantard_function_enabling_using d= function_argument_modeling
                            {
                                DebugLocation(3788, 4);
                                PushFollow(Follow._stantard_function_enabling_using_in_standard_function51638);
                                // Case 2 consumes the function name through the USING-enabling key
                                // rule. The key's scope is then used to create the function entry.
                                usingEnablingKey = stantard_function_enabling_using();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(3790, 4);
                                if (state.backtracking == 0) 
                                {
                                    // Creates the function entry and keeps its link, both for the
                                    // argument attachment below and for the final resolution after
                                    // the switch.
                                    linkForStandardFunction = CreateExpressionDetailsForStandardFunction(ref retval.expLinks, usingEnablingKey);
                                    expressionTypeReferenceLink = linkForStandardFunction;
                                }
                                DebugLocation(3792, 4);
                                PushFollow(Follow._function_argument_modeling_in_standard_function51657);
                                // As in case 1, no parenthesis is matched here, so
                                // function_argument_modeling covers the whole argument list.
                                modelingArgument = function_argument_modeling();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(3792, 42);
                                if (state.backtracking == 0) 
                                {
                                    // Same two-step order as case 1: attach the argument to the
                                    // function link, then add its details. This form has no
                                    // trailing clause.
                                    SetParameterLinks(linkForStandardFunction,(modelingArgument!=null?modelingArgument.expLinks:default(PlSqlExpressionDetails)));

                                    CreateExpressionDetailsForStandardFunctionArgument(ref retval.expLinks, (modelingArgument!=null?modelingArgument.expLinks:default(PlSqlExpressionDetails)));
                                }

                            }
                            break;
                        case 3 :
                            DebugEnterAlt(3);
                            {
                                DebugLocation(3795, 4);
                                PushFollow(Follow._count_key_in_standard_function51689);
                                // Case 3, COUNT: the key, an explicit '(', either * or an
                                // argument, ')', then optional KEEP and OVER clauses in that
                                // order.
                                countKey = count_key();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(3797, 4);
                                if (state.backtracking == 0) 
                                {
                                    // The function entry is created before the parenthesis is
                                    // matched, so both the * form and the argument form can attach
                                    // to the same link.
                                    linkForStandardFunction = CreateExpressionDetailsForStandardFunction(ref retval.expLinks, countKey);
                                    expressionTypeReferenceLink = linkForStandardFunction;
                                }
                                DebugLocation(3799, 4);
                                // Unlike cases 1 and 2, COUNT matches its own parentheses. This
                                // lets the rule see a bare * directly after '('.
                                Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_standard_function51706); if (state.failed) return retval;
                                DebugLocation(3801, 4);
                                // ASTERISK selects the star form. Any token in the listed set,
                                // which contains the types that may start an argument such as
                                // SQL92_RESERVED_DISTINCT, selects the argument form. Anything
                                // else is a syntax error. So COUNT(*) goes to branch 1 and
                                // COUNT(DISTINCT id) to branch 2.
                                int alt1902 = 2;
                                int LA1902_0 = input.LA(1);
                                if (LA1902_0 == ASTERISK)
                                {
                                    alt1902 = 1;
                                }
                                else if (LA1902_0 == 6 || LA1902_0 == 12 || LA1902_0 == 16 || LA1902_0 == 18 || LA1902_0 == 20 || LA1902_0 == 24 || LA1902_0 == 33 || LA1902_0 == 45 || LA1902_0 == 51 || LA1902_0 == 55 || LA1902_0 == 59 || LA1902_0 == 67
                                    || (LA1902_0 >= PLSQL_NON_RESERVED_PIVOT && LA1902_0 <= PLSQL_NON_RESERVED_UNPIVOT)
                                    || LA1902_0 == 79 || LA1902_0 == 81 || LA1902_0 == 93 || LA1902_0 == 104 || LA1902_0 == 117 || LA1902_0 == 135 || LA1902_0 == 138 || LA1902_0 == 144
                                    || (LA1902_0 >= SQL92_RESERVED_CURRENT && LA1902_0 <= SQL92_RESERVED_DATE)
                                    || (LA1902_0 >= SQL92_RESERVED_DEFAULT && LA1902_0 <= SQL92_RESERVED_DELETE)
                                    || LA1902_0 == SQL92_RESERVED_DISTINCT
                                    || (LA1902_0 >= SQL92_RESERVED_END && LA1902_0 <= SQL92_RESERVED_FETCH)
                                    || (LA1902_0 >= SQL92_RESERVED_NOT && LA1902_0 <= SQL92_RESERVED_NULL)
                                    || (LA1902_0 >= SQL92_RESERVED_PRIOR && LA1902_0 <= SQL92_RESERVED_PROCEDURE)
                                    || LA1902_0 == 191 || LA1902_0 == 196 || LA1902_0 == 198 || LA1902_0 == UNSIGNED_INTEGER)
                                {
                                    // The token can start an argument, so the argument sub-rule
                                    // parses it.
                                    alt1902 = 2;
                                }
                                else
                                {
                                    // Neither * nor an argument start follows '('. Outside
                                    // backtracking this throws NoViableAltException for decision
                                    // 1902.
                                    if (state.backtracking > 0) {state.failed = true; return retval;}
                                    NoViableAltException nvae1902 = new NoViableAltException("", 1902, 0, input);
                                    DebugRecognitionException(nvae1902);
                                    throw nvae1902;
                                }
                                switch (alt1902) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        {
                                            DebugLocation(3802, 6);
                                            // Match returns the consumed token, kept so the star
                                            // can be recorded with its position.
                                            asteriskToken=(IToken)Match(input,ASTERISK,Follow._ASTERISK_in_standard_function51731); if (state.failed) return retval;
                                            DebugLocation(3803, 6);
                                            if (state.backtracking == 0) 
                                            {
                                                // Records the * as a star-column entry in the
                                                // expression details. A parameter is then added to
                                                // the function link through
                                                // AddOracleObjectParameterToFunctionLink, because
                                                // there are no argument details to pass to
                                                // SetParameterLinks in this form.
                                                CreateExpressionDetailsForStarColumn(
                                                            ref retval.expLinks, asteriskToken);
                                                AddOracleObjectParameterToFunctionLink(linkForStandardFunction);
                                            }

                                        }
                                        break;
                                    case 2 :
                                        DebugEnterAlt(2);
                                        // PLSQLALLV1.g:3808:6: argument
                                        {
                                            DebugLocation(3808, 6);
                                            PushFollow(Follow._argument_in_standard_function51792);
                                            // The single COUNT argument. DISTINCT or ALL, when
                                            // present, is part of what argument parses.
                                            countArgument = argument();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(3808, 15);
                                            if (state.backtracking == 0) 
                                            {
                                                // Attaches the argument to the COUNT link, then
                                                // merges its details directly into retval.expLinks.
                                                SetParameterLinks(linkForStandardFunction,(countArgument!=null?countArgument.expLinks:default(PlSqlExpressionDetails)));

                                                MergePlSqlExpressionDetails(ref retval.expLinks, (countArgument!=null?countArgument.expLinks:default(PlSqlExpressionDetails)));
                                            }

                                        }
                                        break;

                                }

                                DebugLocation(3811, 4);
                                // Closes the COUNT parentheses. Both optional clauses start after
                                // this token.
                                Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_standard_function51809); if (state.failed) return retval;
                                DebugLocation(3813, 3);
                                // Whether a KEEP clause follows needs more lookahead than a fixed
                                // token test, so the dfa1903 table predicts it. The table can
                                // throw NoViableAltException, which is passed to the debug
                                // listener and rethrown unchanged.
                                int alt1903 = 2;
                                try
                                {
                                    alt1903 = dfa1903.Predict(input);
                                }
                                catch (NoViableAltException nvae)
                                {
                                    DebugRecognitionException(nvae);
                                    throw;
                                }
                                switch (alt1903) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        // PLSQLALLV1.g:3813:5: ( keep_clause )?
                                        {
                                            DebugLocation(3813, 5);
                                            PushFollow(Follow._keep_clause_in_standard_function51829);
                                            // keep_clause returns its links in keepClauseLinks
                                            // rather than expLinks. Those links are merged into
                                            // the call's details when present.
                                            keepClause = keep_clause();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(3813, 17);
                                            if (state.backtracking == 0) 
                                            {
                                                MergePlSqlExpressionDetails(ref retval.expLinks, (keepClause!=null?keepClause.keepClauseLinks:default(PlSqlExpressionDetails)));
                                            }

                                        }
                                        break;

                                }

                                DebugLocation(3816, 3);
                                // The same OVER shape test as after case 1 decides the optional
                                // OVER clause. A call such as COUNT(x) KEEP (...) OVER (...)
                                // therefore takes both optional parts, KEEP first.
                                int alt1904 = 2;
                                int LA1904_0 = input.LA(1);
                                if (LA1904_0 == REGULAR_ID)
                                {
                                    int LA1904_1 = input.LA(2);
                                    if (LA1904_1 == LEFT_PAREN)
                                    {
                                        switch (input.LA(3))
                                        {
                                            case 117:
                                                {
                                                    int LA1904_2 = input.LA(4);
                                                    if (LA1904_2 == SQL92_RESERVED_BY && input.LT(1).getText().equalsIgnoreCase("over"))
                                                    {
                                                        alt1904 = 1;
                                                    }
                                                }
                                                break;
                                            case 181:
                                                {
                                                    int LA1904_3 = input.LA(4);
                                                    if (LA1904_3 == REGULAR_ID)
                                                    {
                                                        int LA1904_4 = input.LA(5);
                                                        if (LA1904_4 == SQL92_RESERVED_BY && input.LT(1).getText().equalsIgnoreCase("over"))
                                                        {
                                                            alt1904 = 1;
                                                        }
                                                    }
                                                    else if (LA1904_3 == SQL92_RESERVED_BY && input.LT(1).getText().equalsIgnoreCase("over"))
                                                    {
                                                        alt1904 = 1;
                                                    }
                                                }
                                                break;
                                            case 122:
                                                {
                                                    int LA1904_5 = input.LA(4);
                                                    if (input.LT(1).getText().equalsIgnoreCase("over"))
                                                    {
                                                        alt1904 = 1;
                                                    }
                                                }
                                                break;
                                        }
                                    }
                                }
                                switch (alt1904) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        // PLSQLALLV1.g:3816:5: ( over_clause )?
                                        {
                                            DebugLocation(3816, 5);
                                            PushFollow(Follow._over_clause_in_standard_function51846);
                                            countOverClause = over_clause();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(3816, 16);
                                            if (state.backtracking == 0) 
                                            {
                                                // OVER clause links are merged after any KEEP links,
                                                // in source order.
                                                MergePlSqlExpressionDetails(ref retval.expLinks, (countOverClause!=null?countOverClause.expLinks:default(PlSqlExpressionDetails)));
                                            }

                                        }
                                        break;

                                }

                            }
                            break;
                        case 4 :
                            DebugEnterAlt(4);
                            {
                                DebugLocation(3820, 4);
                                // PLSQLALLV1.g:3820:4: ( cast_key | xmlcast_key )
                                int alt1905 = 2;
                                // The outer decision already knew the name was CAST or XMLCAST.
                                // This inner decision repeats the text test to choose which key
                                // rule consumes the token.
                                int LA1905_0 = input.LA(1);
                                if (LA1905_0 == REGULAR_ID)
                                {
                                    int LA1905_1 = input.LA(2);
                                    if (input.LT(1).getText().equalsIgnoreCase("cast"))
                                    {
                                        alt1905 = 1;
                                    }
                                    else if (input.LT(1).getText().equalsIgnoreCase("xmlcast"))
                                    {
                                        alt1905 = 2;
                                    }
                                    else
                                    {
                                        if (state.backtracking > 0) {state.failed = true; return retval;}
                                        NoViableAltException nvae1905 = new NoViableAltException("", 1905, 1, input);
                                        DebugRecognitionException(nvae1905);
                                        throw nvae1905;
                                    }
                                }
                                else
                                {
                                    if (state.backtracking > 0) {state.failed = true; return retval;}
                                    NoViableAltException nvae1905 = new NoViableAltException("", 1905, 0, input);
                                    DebugRecognitionException(nvae1905);
                                    throw nvae1905;
                                }
                                switch (alt1905) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        // PLSQLALLV1.g:3821:6: cast_key
                                        {
                                            DebugLocation(3821, 6);
                                            PushFollow(Follow._cast_key_in_standard_function51866);
                                            // Only castKey is set on this path, which makes
                                            // castKey ?? xmlcastKey pick it below.
                                            castKey = cast_key();
                                            PopFollow();
                                            if (state.failed) return retval;

                                        }
                                        break;
                                    case 2 :
                                        DebugEnterAlt(2);
                                        // PLSQLALLV1.g:3822:9: xmlcast_key
                                        {
                                            DebugLocation(3822, 9);
                                            PushFollow(Follow._xmlcast_key_in_standard_function51872);
                                            // Only xmlcastKey is set on this path.
                                            xmlcastKey = xmlcast_key();
                                            PopFollow();
                                            if (state.failed) return retval;

                                        }
                                        break;

                                }

                                DebugLocation(3824, 3);
                                if (state.backtracking == 0) 
                                {
                                    // Creates the function entry from whichever key matched. A
                                    // parameter is then added to the function link through
                                    // AddOracleObjectParameterToFunctionLink before any operand is
                                    // parsed.
                                    linkForStandardFunction = CreateExpressionDetailsForStandardFunction(ref retval.expLinks, castKey ?? xmlcastKey);
                                    AddOracleObjectParameterToFunctionLink(linkForStandardFunction);
                                    expressionTypeReferenceLink = linkForStandardFunction;
                                }
                                DebugLocation(3827, 4);
                                // CAST matches its own '('. This lets the operand decision inspect
                                // the token that follows it.
                                Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_standard_function51891); if (state.failed) return retval;
                                DebugLocation(3829, 4);
                                // A MULTISET operand is chosen only if the identifier's text is
                                // multiset and synpred375 confirms the MULTISET subquery form. Any
                                // other identifier, or any other token in the listed
                                // argument-start set, is parsed as an ordinary argument. An
                                // identifier that reads multiset but fails synpred375 is also
                                // parsed as an argument.
                                int alt1907 = 2;
                                int LA1907_0 = input.LA(1);
                                if (LA1907_0 == REGULAR_ID)
                                {
                                    int LA1907_1 = input.LA(2);
                                    if (input.LT(1).getText().equalsIgnoreCase("multiset") && input.LT(1).getText().equalsIgnoreCase("multiset") && EvaluatePredicate(synpred375_PLSQLALLV1_fragment))
                                    {
                                        alt1907 = 1;
                                    }
                                    else
                                    {
                                        alt1907 = 2;
                                    }
                                }
                                else if (LA1907_0 == 6 || LA1907_0 == 12 || LA1907_0 == 16 || LA1907_0 == 18 || LA1907_0 == 20 || LA1907_0 == 24 || LA1907_0 == 33 || LA1907_0 == 45 || LA1907_0 == 51 || LA1907_0 == 55 || LA1907_0 == 59 || LA1907_0 == 67
                                    || (LA1907_0 >= PLSQL_NON_RESERVED_PIVOT && LA1907_0 <= PLSQL_NON_RESERVED_UNPIVOT)
                                    || LA1907_0 == 79 || LA1907_0 == 81 || LA1907_0 == 93 || LA1907_0 == 104 || LA1907_0 == 135 || LA1907_0 == 138 || LA1907_0 == 144
                                    || (LA1907_0 >= SQL92_RESERVED_CURRENT && LA1907_0 <= SQL92_RESERVED_DATE)
                                    || (LA1907_0 >= SQL92_RESERVED_DEFAULT && LA1907_0 <= SQL92_RESERVED_DELETE)
                                    || LA1907_0 == SQL92_RESERVED_DISTINCT
                                    || (LA1907_0 >= SQL92_RESERVED_END && LA1907_0 <= SQL92_RESERVED_FETCH)
                                    || (LA1907_0 >= SQL92_RESERVED_NOT && LA1907_0 <= SQL92_RESERVED_NULL)
                                    || (LA1907_0 >= SQL92_RESERVED_PRIOR && LA1907_0 <= SQL92_RESERVED_PROCEDURE)
                                    || LA1907_0 == 191 || LA1907_0 == 196 || LA1907_0 == 198 || LA1907_0 == UNSIGNED_INTEGER)
                                {
                                    // A non-identifier token that can start an argument selects
                                    // the ordinary operand form.
                                    alt1907 = 2;
                                }
                                else
                                {
                                    // Neither form can start here. Outside backtracking this
                                    // throws NoViableAltException for decision 1907.
                                    if (state.backtracking > 0) {state.failed = true; return retval;}
                                    NoViableAltException nvae1907 = new NoViableAltException("", 1907, 0, input);
                                    DebugRecognitionException(nvae1907);
                                    throw nvae1907;
                                }
                                switch (alt1907) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        // PLSQLALLV1.g:3829:6: multiset_key '(' subquery_factoring_clause subquery ')'
                                        {
                                            DebugLocation(3829, 6);
                                            PushFollow(Follow._multiset_key_in_standard_function51929);
                                            // Consumes the MULTISET keyword before its own
                                            // parentheses.
                                            multisetKey = multiset_key();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(3831, 8);
                                            if (state.backtracking == 0) 
                                            {
                                                // Adds an entry for the MULTISET keyword. The
                                                // returned link is not kept, so no argument is ever
                                                // attached to it.
                                                CreateExpressionDetailsForStandardFunction(ref retval.expLinks, multisetKey);
                                            }
                                            DebugLocation(3833, 8);
                                            // Opens MULTISET's own parentheses, which enclose the
                                            // subquery.
                                            Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_standard_function51951); if (state.failed) return retval;
                                            DebugLocation(3835, 8);
                                            // A WITH clause is taken only when the next token is
                                            // SQL92_RESERVED_WITH. Without one, the subquery
                                            // follows directly.
                                            int alt1906 = 2;
                                            int LA1906_0 = input.LA(1);
                                            if (LA1906_0 == SQL92_RESERVED_WITH)
                                            {
                                                alt1906 = 1;
                                            }
                                            switch (alt1906) 
                                            {
                                                case 1 :
                                                    DebugEnterAlt(1);
                                                    // PLSQLALLV1.g:3835:9: subquery_factoring_clause
                                                    {
                                                        DebugLocation(3835, 9);
                                                        PushFollow(Follow._subquery_factoring_clause_in_standard_function51976);
                                                        subqueryFactoringClause = subquery_factoring_clause();
                                                        PopFollow();
                                                        if (state.failed) return retval;
                                                        DebugLocation(3835, 35);
                                                        if (state.backtracking == 0) 
                                                        {
                                                            // The factored subqueries are added as statements
                                                            // before the main subquery's output, so they appear
                                                            // first in the details, as in the source.
                                                            AddStatementToExpressionDetails(
                                                                            ref retval.expLinks, (subqueryFactoringClause!=null?subqueryFactoringClause.subqueryFactoringStatements:default));
                                                        }

                                                    }
                                                    break;

                                            }

                                            DebugLocation(3838, 7);
                                            PushFollow(Follow._subquery_in_standard_function52003);
                                            // The subquery itself. Its output details are added as
                                            // a statement, not merged as links.
                                            castSubquery = subquery();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(3838, 19);
                                            if (state.backtracking == 0) 
                                            {
                                                // Adds the subquery's output to the call's details
                                                // as a statement. If the result is null, a default
                                                // value is passed instead.
                                                AddStatementToExpressionDetails(
                                                                ref retval.expLinks, (castSubquery!=null?castSubquery.subQueryOutput:default));
                                            }
                                            DebugLocation(3840, 7);
                                            // Closes MULTISET's parentheses. The CAST parentheses
                                            // are closed later, after AS and the type.
                                            Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_standard_function52015); if (state.failed) return retval;

                                        }
                                        break;
                                    case 2 :
                                        DebugEnterAlt(2);
                                        // PLSQLALLV1.g:3844:6: d= argument
                                        {
                                            DebugLocation(3844, 7);
                                            PushFollow(Follow._argument_in_standard_function52039);
                                            // The ordinary operand form, for example the column in
                                            // CAST(col AS NUMBER).
                                            castArgument = argument();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(3845, 8);
                                            if (state.backtracking == 0) 
                                            {
                                                // The operand's details are merged straight into the
                                                // call's details. Unlike most branches, it is not
                                                // attached through SetParameterLinks.
                                                MergePlSqlExpressionDetails(ref retval.expLinks, (castArgument!=null?castArgument.expLinks:default(PlSqlExpressionDetails)));
                                            }

                                        }
                                        break;

                                }

                                DebugLocation(3848, 4);
                                PushFollow(Follow._as_key_in_standard_function52077);
                                // AS is required in both operand forms and adds no links, so its
                                // result is ignored.
                                as_key();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(3849, 6);
                                PushFollow(Follow._type_spec_in_standard_function52083);
                                // The target type. Its typeNameLinks drive the result type of the
                                // whole CAST expression.
                                castTypeSpec = type_spec();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(3851, 4);
                                if (state.backtracking == 0) 
                                {
                                    // The target type's name links are added as references, then
                                    // made the expression's type. The flag passed to
                                    // ResolveBuiltInFunction is set at the same time, so all three
                                    // steps move together.
                                    AddTypeNameLinksToExpressionDetails(ref retval.expLinks, (castTypeSpec!=null?castTypeSpec.typeNameLinks:default(List<ParserV2.Model.VEPlSqlServerLink>)));
                                    SetExpressionTypeLinkToDataTypeLink(ref retval.expLinks,(castTypeSpec!=null?castTypeSpec.typeNameLinks:default(List<ParserV2.Model.VEPlSqlServerLink>)));
                                    hasExpressionTypeReferenceLink = true;
                                }

                                DebugLocation(3854, 6);
                                // Closes the CAST parentheses. An optional AT TIME ZONE part may
                                // follow.
                                Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_standard_function52100); if (state.failed) return retval;
                                DebugLocation(3856, 18);
                                // Recognising AT TIME ZONE needs five tokens. It takes three
                                // identifiers, then a fourth token of one of the three listed
                                // types, one of them NATIONAL_CHAR_STRING_LIT. The first
                                // identifier's text must be at, and synpred376 must confirm the
                                // shape. Otherwise the rule ends after ')'.
                                int alt1908 = 2;
                                int LA1908_0 = input.LA(1);
                                if (LA1908_0 == REGULAR_ID)
                                {
                                    int LA1908_1 = input.LA(2);
                                    if (LA1908_1 == REGULAR_ID)
                                    {
                                        int LA1908_2 = input.LA(3);
                                        if (LA1908_2 == REGULAR_ID)
                                        {
                                            int LA1908_3 = input.LA(4);
                                            if (LA1908_3 == 16 || LA1908_3 == 18 || LA1908_3 == NATIONAL_CHAR_STRING_LIT)
                                            {
                                                int LA1908_4 = input.LA(5);
                                                if (EvaluatePredicate(synpred376_PLSQLALLV1_fragment) && EvaluatePredicate(synpred376_PLSQLALLV1_fragment) && input.LT(1).getText().equalsIgnoreCase("at"))
                                                {
                                                    alt1908 = 1;
                                                }
                                            }
                                        }
                                    }
                                }
                                switch (alt1908) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        {
                                            DebugLocation(3857, 9);
                                            PushFollow(Follow._at_timezone_quoted_in_standard_function52108);
                                            // Consumes the time-zone suffix. Its result is not
                                            // kept, so it adds no links.
                                            at_timezone_quoted();
                                            PopFollow();
                                            if (state.failed) return retval;

                                        }
                                        break;

                                }

                            }
                            break;
                        case 5 :
                            DebugEnterAlt(5);
                            // PLSQLALLV1.g:3865:4: chr_key '(' argument ( using_key nchar_cs_key )? ')'
                            {
                                DebugLocation(3865, 4);
                                PushFollow(Follow._chr_key_in_standard_function52138);
                                // Case 5, CHR: the key, '(', one argument, optional USING
                                // NCHAR_CS, then ')'.
                                chrKey = chr_key();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(3867, 4);
                                if (state.backtracking == 0) 
                                {
                                    // Creates the CHR entry and keeps its link so the argument can
                                    // be attached to it.
                                    linkForStandardFunction = CreateExpressionDetailsForStandardFunction(ref retval.expLinks, chrKey);
                                    expressionTypeReferenceLink = linkForStandardFunction;
                                }
                                DebugLocation(3870, 4);
                                Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_standard_function52155); if (state.failed) return retval;
                                DebugLocation(3872, 4);
                                PushFollow(Follow._argument_in_standard_function52178);
                                // The single CHR argument.
                                chrArgument = argument();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(3874, 5);
                                if (state.backtracking == 0) 
                                {
                                    // Attaches the argument to the CHR link, then merges its
                                    // details into the call's details.
                                    SetParameterLinks(linkForStandardFunction,(chrArgument!=null?chrArgument.expLinks:default(PlSqlExpressionDetails)));

                                    MergePlSqlExpressionDetails(ref retval.expLinks, (chrArgument!=null?chrArgument.expLinks:default(PlSqlExpressionDetails)));
                                }
                                DebugLocation(3877, 3);
                                // The USING NCHAR_CS suffix is taken only when the next token is
                                // PLSQL_NON_RESERVED_USING. As in CHR(65 USING NCHAR_CS), both
                                // keywords are consumed without adding links.
                                int alt1909 = 2;
                                int LA1909_0 = input.LA(1);
                                if (LA1909_0 == PLSQL_NON_RESERVED_USING)
                                {
                                    alt1909 = 1;
                                }
                                switch (alt1909) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        // PLSQLALLV1.g:3877:4: ( using_key nchar_cs_key )?
                                        {
                                            DebugLocation(3877, 4);
                                            PushFollow(Follow._using_key_in_standard_function52190);
                                            using_key();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(3879, 6);
                                            PushFollow(Follow._nchar_cs_key_in_standard_function52192);
                                            nchar_cs_key();
                                            PopFollow();
                                            if (state.failed) return retval;

                                        }
                                        break;

                                }

                                DebugLocation(3882, 4);
                                // Closes the CHR parentheses. Nothing may follow in this form.
                                Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_standard_function52210); if (state.failed) return retval;

                            }
                            break;
                        case 6 :
                            DebugEnterAlt(6);
                            // PLSQLALLV1.g:3886:4: collect_key '(' argument ( order_by_clause )? ')'
                            {
                                DebugLocation(3886, 4);
                                PushFollow(Follow._collect_key_in_standard_function52225);
                                // Case 6, COLLECT: the key, '(', an argument, an optional ORDER
                                // BY, then ')'.
                                collectKey = collect_key();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(3888, 4);
                                if (state.backtracking == 0) 
                                {
                                    // Creates the COLLECT entry and adds a parameter to it through
                                    // AddOracleObjectParameterToFunctionLink, as in the CAST
                                    // branch. The argument below is merged without
                                    // SetParameterLinks.
                                    linkForStandardFunction = CreateExpressionDetailsForStandardFunction(ref retval.expLinks, collectKey);
                                    AddOracleObjectParameterToFunctionLink(linkForStandardFunction);
                                    expressionTypeReferenceLink = linkForStandardFunction;
                                }
                                DebugLocation(3891, 4);
                                Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_standard_function52242); if (state.failed) return retval;
                                DebugLocation(3893, 4);
                                PushFollow(Follow._argument_in_standard_function52282);
                                // The collected expression.
                                collectArgument = argument();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(3894, 4);
                                if (state.backtracking == 0) 
                                {
                                    // Merged straight into the call's details. The function link
                                    // gets no parameter link from it.
                                    MergePlSqlExpressionDetails(ref retval.expLinks, (collectArgument!=null?collectArgument.expLinks:default(PlSqlExpressionDetails)));
                                }
                                DebugLocation(3897, 3);
                                // ORDER BY is taken only when the next token is
                                // SQL92_RESERVED_ORDER.
                                int alt1910 = 2;
                                int LA1910_0 = input.LA(1);
                                if (LA1910_0 == SQL92_RESERVED_ORDER)
                                {
                                    alt1910 = 1;
                                }
                                switch (alt1910) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        // PLSQLALLV1.g:3897:4: ( order_by_clause )?
                                        {
                                            DebugLocation(3897, 4);
                                            PushFollow(Follow._order_by_clause_in_standard_function52297);
                                            collectOrderBy = order_by_clause();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(3897, 20);
                                            if (state.backtracking == 0) 
                                            {
                                                // order_by_clause returns its links in orderByLinks.
                                                // Here they are merged into the call's details,
                                                // while XMLAGG instead adds them as a separate
                                                // argument entry.
                                                MergePlSqlExpressionDetails(ref retval.expLinks, (collectOrderBy!=null?collectOrderBy.orderByLinks:default(PlSqlExpressionDetails)));
                                            }

                                        }
                                        break;

                                }

                                DebugLocation(3900, 4);
                                // Closes COLLECT's parentheses.
                                Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_standard_function52315); if (state.failed) return retval;

                            }
                            break;
                        case 7 :
                            DebugEnterAlt(7);
                            // PLSQLALLV1.g:3903:4: stantard_function_enabling_within_or_over function_argument ( within_or_over_part )+
                            {
                                DebugLocation(3903, 4);
                                PushFollow(Follow._stantard_function_enabling_within_or_over_in_standard_function52330);
                                // Case 7: the function name, its argument list, then one or more
                                // WITHIN GROUP (...) or OVER (...) parts in any order.
                                withinOrOverKey = stantard_function_enabling_within_or_over();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(3905, 4);
                                if (state.backtracking == 0) 
                                {
                                    // Creates the function entry and keeps its link for the
                                    // argument attachment.
                                    linkForStandardFunction = CreateExpressionDetailsForStandardFunction(ref retval.expLinks, withinOrOverKey);
                                    expressionTypeReferenceLink = linkForStandardFunction;
                                }
                                DebugLocation(3907, 4);
                                PushFollow(Follow._function_argument_in_standard_function52351);
                                // function_argument parses the parenthesised argument list. No
                                // parenthesis is matched in this branch itself.
                                withinOrOverArgument = function_argument();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(3909, 5);
                                if (state.backtracking == 0) 
                                {
                                    // The argument is attached through SetParameterLinks. Its
                                    // details are then added through
                                    // CreateExpressionDetailsForFunctionArgument, the non-standard
                                    // variant of the helper used in case 1.
                                    SetParameterLinks(linkForStandardFunction,(withinOrOverArgument!=null?withinOrOverArgument.expLinks:default(PlSqlExpressionDetails)));

                                    CreateExpressionDetailsForFunctionArgument(ref retval.expLinks, (withinOrOverArgument!=null?withinOrOverArgument.expLinks:default(PlSqlExpressionDetails)));
                                }
                                DebugLocation(3912, 4);
                                // Counts the parts parsed so far. The loop may end only when at
                                // least one part was seen, which enforces the one-or-more rule.
                                int cnt1911 = 0;
                                while (true)
                                {
                                    // Each pass tests whether the next tokens start a part. Either
                                    // it is an OVER clause with one of the three accepted shapes,
                                    // or WITHIN GROUP followed by '('. For example, f(x) WITHIN
                                    // GROUP (ORDER BY y) OVER (...) runs two passes, then stops at
                                    // whatever follows.
                                    int alt1911 = 2;
                                    int LA1911_0 = input.LA(1);
                                    if (LA1911_0 == REGULAR_ID)
                                    {
                                        int LA1911_1 = input.LA(2);
                                        if (LA1911_1 == LEFT_PAREN)
                                        {
                                            switch (input.LA(3))
                                            {
                                                case 117:
                                                    {
                                                        int LA1911_2 = input.LA(4);
                                                        if (LA1911_2 == SQL92_RESERVED_BY && input.LT(1).getText().equalsIgnoreCase("over"))
                                                        {
                                                            alt1911 = 1;
                                                        }
                                                    }
                                                    break;
                                                case 122:
                                                    {
                                                        int LA1911_3 = input.LA(4);
                                                        if (input.LT(1).getText().equalsIgnoreCase("over"))
                                                        {
                                                            alt1911 = 1;
                                                        }
                                                    }
                                                    break;
                                                case 181:
                                                    {
                                                        int LA1911_4 = input.LA(4);
                                                        if (LA1911_4 == REGULAR_ID)
                                                        {
                                                            int LA1911_5 = input.LA(5);
                                                            if (LA1911_5 == SQL92_RESERVED_BY && input.LT(1).getText().equalsIgnoreCase("over"))
                                                            {
                                                                alt1911 = 1;
                                                            }
                                                        }
                                                        else if (LA1911_4 == SQL92_RESERVED_BY && input.LT(1).getText().equalsIgnoreCase("over"))
                                                        {
                                                            alt1911 = 1;
                                                        }
                                                    }
                                                    break;
                                            }
                                        }
                                        else if (LA1911_1 == SQL92_RESERVED_GROUP)
                                        {
                                            // WITHIN GROUP is recognised by an identifier whose
                                            // text is within, then SQL92_RESERVED_GROUP, then a
                                            // left parenthesis.
                                            int LA1911_6 = input.LA(3);
                                            if (LA1911_6 == LEFT_PAREN && input.LT(1).getText().equalsIgnoreCase("within"))
                                            {
                                                alt1911 = 1;
                                            }
                                        }
                                    }

                                    if (alt1911 == 1)
                                    {
                                        DebugEnterAlt(1);
                                        DebugLocation(3912, 4);
                                        PushFollow(Follow._within_or_over_part_in_standard_function52373);
                                        // Parses one part. withinOrOverPart is overwritten on the
                                        // next pass, so its links must be merged in the same pass.
                                        withinOrOverPart = within_or_over_part();
                                        PopFollow();
                                        if (state.failed) return retval;
                                        DebugLocation(3912, 24);
                                        if (state.backtracking == 0)
                                        {
                                            // Each part's links are merged as soon as it is
                                            // parsed. After two parts, the details hold both sets
                                            // in source order.
                                            MergePlSqlExpressionDetails(ref retval.expLinks, (withinOrOverPart!=null?withinOrOverPart.expLinks:default(PlSqlExpressionDetails)));
                                        }
                                    }
                                    else
                                    {
                                        // No further part follows. With at least one part already
                                        // parsed, the loop ends normally.
                                        if (cnt1911 >= 1)
                                            break;

                                        // No part at all follows the arguments. While
                                        // backtracking, this sets state.failed. Otherwise
                                        // EarlyExitException is thrown for loop 1911.
                                        if (state.backtracking > 0) {state.failed = true; return retval;}
                                        EarlyExitException eee1911 =
                                            new EarlyExitException(1911, input);
                                        DebugRecognitionException(eee1911);
                                        throw eee1911;
                                    }
                                    // The counter moves only after a successful part, so the check
                                    // above sees 1 once the first part has been parsed.
                                    cnt1911++;
                                }

                            }
                            break;
                        case 8 :
                            DebugEnterAlt(8);
                            {
                                DebugLocation(3915, 4);
                                PushFollow(Follow._decompose_key_in_standard_function52392);
                                // Case 8, DECOMPOSE: the key, '(', an argument, an optional
                                // CANONICAL or COMPATIBILITY, then ')'.
                                decomposeKey = decompose_key();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(3917, 4);
                                if (state.backtracking == 0) 
                                {
                                    // Creates the DECOMPOSE entry and keeps its link for the
                                    // argument.
                                    linkForStandardFunction = CreateExpressionDetailsForStandardFunction(ref retval.expLinks, decomposeKey);
                                    expressionTypeReferenceLink = linkForStandardFunction;
                                }
                                DebugLocation(3919, 4);
                                // DECOMPOSE matches its own '(' before the argument.
                                Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_standard_function52413); if (state.failed) return retval;
                                DebugLocation(3921, 4);
                                PushFollow(Follow._argument_in_standard_function52435);
                                // The string to decompose.
                                decomposeArgument = argument();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(3924, 5);
                                if (state.backtracking == 0) 
                                {
                                    // The argument is attached, then added through
                                    // CreateExpressionDetailsForFunctionArgument, the same helper
                                    // as case 7.
                                    SetParameterLinks(linkForStandardFunction,(decomposeArgument!=null?decomposeArgument.expLinks:default(PlSqlExpressionDetails)));

                                    CreateExpressionDetailsForFunctionArgument(ref retval.expLinks, (decomposeArgument!=null?decomposeArgument.expLinks:default(PlSqlExpressionDetails)));
                                }
                                DebugLocation(3927, 3);
                                // Starts at 3, meaning no mode keyword. CANONICAL selects 1 and
                                // COMPATIBILITY selects 2. Neither keyword adds links; they are
                                // only consumed.
                                int alt1912 = 3;
                                int LA1912_0 = input.LA(1);
                                if (LA1912_0 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("canonical") || input.LT(1).getText().equalsIgnoreCase("compatibility")))
                                {
                                    int LA1912_1 = input.LA(2);
                                    if (input.LT(1).getText().equalsIgnoreCase("canonical"))
                                    {
                                        alt1912 = 1;
                                    }
                                    else if (input.LT(1).getText().equalsIgnoreCase("compatibility"))
                                    {
                                        alt1912 = 2;
                                    }
                                }
                                switch (alt1912) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        {
                                            DebugLocation(3928, 6);
                                            PushFollow(Follow._canonical_key_in_standard_function52448);
                                            canonical_key();
                                            PopFollow();
                                            if (state.failed) return retval;

                                        }
                                        break;
                                    case 2 :
                                        DebugEnterAlt(2);
                                        {
                                            DebugLocation(3929, 9);
                                            PushFollow(Follow._compatibility_key_in_standard_function52450);
                                            compatibility_key();
                                            PopFollow();
                                            if (state.failed) return retval;

                                        }
                                        break;

                                }

                                DebugLocation(3932, 4);
                                // Closes DECOMPOSE's parentheses.
                                Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_standard_function52467); if (state.failed) return retval;

                            }
                            break;
                        case 9 :
                            DebugEnterAlt(9);
                            // PLSQLALLV1.g:3936:4: extract_key '(' m= REGULAR_ID from_key d= argument ')'
                            {
                                DebugLocation(3936, 4);
                                PushFollow(Follow._extract_key_in_standard_function52482);
                                // Case 9, EXTRACT: the key, '(', a field identifier, FROM, an
                                // argument, then ')'.
                                extractKey = extract_key();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(3938, 4);
                                if (state.backtracking == 0) 
                                {
                                    // Creates the function entry. In this branch
                                    // expressionTypeReferenceLink comes from the field token
                                    // rather than from this link.
                                    linkForStandardFunction = CreateExpressionDetailsForStandardFunction(ref retval.expLinks, extractKey);
                                }
                                DebugLocation(3940, 4);
                                Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_standard_function52499); if (state.failed) return retval;
                                DebugLocation(3942, 6);
                                // The field must be a REGULAR_ID token. Match returns it so it can
                                // be passed to the type lookup.
                                extractFieldToken=(IToken)Match(input,REGULAR_ID,Follow._REGULAR_ID_in_standard_function52521); if (state.failed) return retval;
                                DebugLocation(3945, 4);
                                if (state.backtracking == 0) 
                                {
                                    // The result type depends on the field, not on the source
                                    // expression. In EXTRACT(YEAR FROM hire_date), the YEAR token
                                    // is what GetExpressionTypeLinkForExtractFunction receives.
                                    expressionTypeReferenceLink = GetExpressionTypeLinkForExtractFunction(extractFieldToken);
                                }
                                DebugLocation(3948, 4);
                                PushFollow(Follow._from_key_in_standard_function52541);
                                // FROM is required between field and source, and adds no links.
                                from_key();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(3950, 5);
                                PushFollow(Follow._argument_in_standard_function52547);
                                // The value the field is taken from.
                                extractArgument = argument();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(3952, 4);
                                if (state.backtracking == 0) 
                                {
                                    // The source argument is attached to the EXTRACT link, then
                                    // its details are merged into the call's details.
                                    SetParameterLinks(linkForStandardFunction,(extractArgument!=null?extractArgument.expLinks:default(PlSqlExpressionDetails)));

                                    MergePlSqlExpressionDetails(ref retval.expLinks, (extractArgument!=null?extractArgument.expLinks:default(PlSqlExpressionDetails)));
                                }
                                DebugLocation(3955, 4);
                                // Closes EXTRACT's parentheses.
                                Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_standard_function52563); if (state.failed) return retval;

                            }
                            break;
                        case 10 :
                            DebugEnterAlt(10);
                            // PLSQLALLV1.g:3959:3: ( first_value_key | last_value_key ) function_argument_analytic ( from_first_or_last )? ( respect_or_ignore_nulls )? over_clause
                            {
                                DebugLocation(3959, 3);
                                // PLSQLALLV1.g:3959:3: ( first_value_key | last_value_key )
                                int alt1913 = 2;
                                // The outer decision already knew the name was FIRST_VALUE or
                                // LAST_VALUE. This inner test chooses which key rule consumes it.
                                int LA1913_0 = input.LA(1);
                                if (LA1913_0 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("last_value") || input.LT(1).getText().equalsIgnoreCase("first_value")))
                                {
                                    int LA1913_1 = input.LA(2);
                                    if (input.LT(1).getText().equalsIgnoreCase("first_value"))
                                    {
                                        alt1913 = 1;
                                    }
                                    else if (input.LT(1).getText().equalsIgnoreCase("last_value"))
                                    {
                                        alt1913 = 2;
                                    }
                                    else
                                    {
                                        if (state.backtracking > 0) {state.failed = true; return retval;}
                                        NoViableAltException nvae1913 = new NoViableAltException("", 1913, 1, input);
                                        DebugRecognitionException(nvae1913);
                                        throw nvae1913;
                                    }
                                }
                                else
                                {
                                    if (state.backtracking > 0) {state.failed = true; return retval;}
                                    NoViableAltException nvae1913 = new NoViableAltException("", 1913, 0, input);
                                    DebugRecognitionException(nvae1913);
                                    throw nvae1913;
                                }
                                switch (alt1913) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        // PLSQLALLV1.g:3960:6: first_value_key
                                        {
                                            DebugLocation(3960, 6);
                                            PushFollow(Follow._first_value_key_in_standard_function52579);
                                            // Only firstValueKey is set on this path.
                                            firstValueKey = first_value_key();
                                            PopFollow();
                                            if (state.failed) return retval;

                                        }
                                        break;
                                    case 2 :
                                        DebugEnterAlt(2);
                                        // PLSQLALLV1.g:3961:9: last_value_key
                                        {
                                            DebugLocation(3961, 9);
                                            PushFollow(Follow._last_value_key_in_standard_function52586);
                                            // Only lastValueKey is set on this path.
                                            lastValueKey = last_value_key();
                                            PopFollow();
                                            if (state.failed) return retval;

                                        }
                                        break;

                                }

                                DebugLocation(3964, 4);
                                if (state.backtracking == 0) 
                                {
                                    // Creates the function entry from whichever key matched, using
                                    // ??.
                                    linkForStandardFunction = CreateExpressionDetailsForStandardFunction(ref retval.expLinks, firstValueKey ?? lastValueKey);
                                }
                                DebugLocation(3966, 4);
                                PushFollow(Follow._function_argument_analytic_in_standard_function52602);
                                // The argument list, parsed without a parenthesis matched in this
                                // branch, as in case 1.
                                valueArgument = function_argument_analytic();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(3968, 5);
                                if (state.backtracking == 0) 
                                {
                                    // After the argument is attached and added, the expression
                                    // type is taken from the argument's details.
                                    // FIRST_VALUE(salary) thus gets the type of salary.
                                    SetParameterLinks(linkForStandardFunction,(valueArgument!=null?valueArgument.expLinks:default(PlSqlExpressionDetails)));
                                    CreateExpressionDetailsForStandardFunctionArgument(ref retval.expLinks, (valueArgument!=null?valueArgument.expLinks:default(PlSqlExpressionDetails)));
                                    SetExpressionTypeLink(retval.expLinks,(valueArgument!=null?valueArgument.expLinks:default(PlSqlExpressionDetails)));
                                }
                                DebugLocation(3973, 3);
                                // FROM FIRST or FROM LAST is taken only when the next token is
                                // SQL92_RESERVED_FROM. It adds no links.
                                int alt1914 = 2;
                                int LA1914_0 = input.LA(1);
                                if (LA1914_0 == SQL92_RESERVED_FROM)
                                {
                                    alt1914 = 1;
                                }
                                switch (alt1914) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        // PLSQLALLV1.g:3973:4: ( from_first_or_last )?
                                        {
                                            DebugLocation(3973, 4);
                                            PushFollow(Follow._from_first_or_last_in_standard_function52616);
                                            from_first_or_last();
                                            PopFollow();
                                            if (state.failed) return retval;

                                        }
                                        break;

                                }

                                DebugLocation(3975, 3);
                                // RESPECT NULLS or IGNORE NULLS is taken when the identifier's
                                // text is respect or ignore and the next token is also an
                                // identifier. The first check also admits over, but the inner
                                // check then fails, so a bare OVER leaves this part out and goes
                                // to over_clause.
                                int alt1915 = 2;
                                int LA1915_0 = input.LA(1);
                                if (LA1915_0 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("respect") || input.LT(1).getText().equalsIgnoreCase("over") || input.LT(1).getText().equalsIgnoreCase("ignore")))
                                {
                                    int LA1915_1 = input.LA(2);
                                    if (LA1915_1 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("respect") || input.LT(1).getText().equalsIgnoreCase("ignore")))
                                    {
                                        alt1915 = 1;
                                    }
                                }
                                switch (alt1915) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        // PLSQLALLV1.g:3975:4: ( respect_or_ignore_nulls )?
                                        {
                                            DebugLocation(3975, 4);
                                            PushFollow(Follow._respect_or_ignore_nulls_in_standard_function52619);
                                            // Consumes the null-handling words. They add no links.
                                            respect_or_ignore_nulls();
                                            PopFollow();
                                            if (state.failed) return retval;

                                        }
                                        break;

                                }

                                DebugLocation(3977, 4);
                                PushFollow(Follow._over_clause_in_standard_function52636);
                                // The OVER clause is mandatory here and has no lookahead test. If
                                // it is missing, over_clause reports the error.
                                valueOverClause = over_clause();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(3979, 4);
                                if (state.backtracking == 0) 
                                {
                                    // The OVER clause's links are merged after the argument's
                                    // details.
                                    MergePlSqlExpressionDetails(ref retval.expLinks, (valueOverClause!=null?valueOverClause.expLinks:default(PlSqlExpressionDetails)));
                                }

                            }
                            break;
                        case 11 :
                            DebugEnterAlt(11);
                            // PLSQLALLV1.g:3983:3: stantard_function_pedictions '(' argument ( ',' argument )* ( cost_matrix_clause )? ( using_clause )? ')' ( '.' general_element_part )?
                            {
                                DebugLocation(3983, 3);
                                PushFollow(Follow._stantard_function_pedictions_in_standard_function52653);
                                // Case 11, prediction functions. This branch collects first and
                                // builds at the end: the function link goes into
                                // bindVariableLinks, and each argument goes into
                                // functionArgumentList.
                                predictionKey = stantard_function_pedictions();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(3985, 3);
                                if (state.backtracking == 0) 
                                {
                                    // Builds a link from the function key with a null second
                                    // argument. The link is stored as the first entry of
                                    // bindVariableLinks and also kept in functionLink.
                                    link = CreateLink(predictionKey, (ParserV2.Model.VEPlSqlServerLink)null);
                                    AddLinkToList(bindVariableLinks, link);
                                    functionLink = link;
                                }
                                DebugLocation(3988, 3);
                                // The branch matches '(' itself. The first argument is required.
                                Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_standard_function52670); if (state.failed) return retval;
                                DebugLocation(3990, 3);
                                PushFollow(Follow._argument_in_standard_function52706);
                                predictionArgument = argument();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(3991, 4);
                                if (state.backtracking == 0) 
                                {
                                    // The first argument becomes entry 0 of functionArgumentList.
                                    // Nothing is added to retval.expLinks until the final build
                                    // call.
                                    AddFunctionArgumentToExpressionList(ref functionArgumentList,(predictionArgument!=null?predictionArgument.expLinks:default(PlSqlExpressionDetails)));
                                }
                                DebugLocation(3993, 3);
                                // PLSQLALLV1.g:3993:3: ( ',' argument )*
                                while (true)
                                {
                                    // Zero or more further arguments, each after a comma. For a
                                    // call with three arguments, functionArgumentList holds three
                                    // entries in source order by the end of this loop.
                                    int alt1916 = 2;
                                    int LA1916_0 = input.LA(1);
                                    if ((LA1916_0 == COMMA))
                                    {
                                        alt1916 = 1;
                                    }

                                    if (alt1916 != 1)
                                        break;

                                    DebugEnterAlt(1);
                                    DebugLocation(3993, 6);
                                    // Consumes the separating comma before the next argument.
                                    Match(input, COMMA, Follow._COMMA_in_standard_function52719); if (state.failed) return retval;
                                    DebugLocation(3995, 4);
                                    PushFollow(Follow._argument_in_standard_function52725);
                                    nextPredictionArgument = argument();
                                    PopFollow();
                                    if (state.failed) return retval;
                                    DebugLocation(3996, 5);
                                    if (state.backtracking == 0) 
                                    {
                                        // Each later argument is appended after the earlier ones.
                                        AddFunctionArgumentToExpressionList(ref functionArgumentList,(nextPredictionArgument!=null?nextPredictionArgument.expLinks:default(PlSqlExpressionDetails)));
                                    }
                                }

                                DebugLocation(3999, 3);
                                // A COST clause is taken only when the next token is an identifier
                                // whose text is cost.
                                int alt1917 = 2;
                                int LA1917_0 = input.LA(1);
                                if (LA1917_0 == REGULAR_ID && input.LT(1).getText().equalsIgnoreCase("cost"))
                                {
                                    alt1917 = 1;
                                }
                                switch (alt1917) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        // PLSQLALLV1.g:3999:3: ( cost_matrix_clause )?
                                        {
                                            DebugLocation(3999, 3);
                                            PushFollow(Follow._cost_matrix_clause_in_standard_function52743);
                                            costMatrixClause = cost_matrix_clause();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(3999, 23);
                                            if (state.backtracking == 0) 
                                            {
                                                // The cost matrix clause's details become one more
                                                // entry of functionArgumentList, after the
                                                // arguments.
                                                AddFunctionArgumentToExpressionList(ref functionArgumentList,(costMatrixClause!=null?costMatrixClause.expLinks:default(PlSqlExpressionDetails)));
                                            }

                                        }
                                        break;

                                }

                                DebugLocation(4003, 3);
                                // A USING clause is taken only when the next token is
                                // PLSQL_NON_RESERVED_USING.
                                int alt1918 = 2;
                                int LA1918_0 = input.LA(1);
                                if (LA1918_0 == PLSQL_NON_RESERVED_USING)
                                {
                                    alt1918 = 1;
                                }
                                switch (alt1918) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        // PLSQLALLV1.g:4003:4: ( using_clause )?
                                        {
                                            DebugLocation(4003, 4);
                                            PushFollow(Follow._using_clause_in_standard_function52760);
                                            using_clause();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(4003, 20);
                                            if (state.backtracking == 0) 
                                            {
                                                AddFunctionArgumentToExpressionList(ref functionArgumentList,(predictionArgument!=null?predictionArgument.expLinks:default(PlSqlExpressionDetails)));
                                            }

                                        }
                                        break;

                                }

                                DebugLocation(4007, 3);
                                // Closes the call's parentheses. A dotted member part may follow.
                                Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_standard_function52779); if (state.failed) return retval;
                                DebugLocation(4009, 13);
                                // A '.' followed by a general element part is taken only when the
                                // next token is PERIOD. It reaches a member of the call's result.
                                int alt1919 = 2;
                                int LA1919_0 = input.LA(1);
                                if (LA1919_0 == PERIOD)
                                {
                                    alt1919 = 1;
                                }
                                switch (alt1919) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        // PLSQLALLV1.g:4009:13: ( '.' general_element_part )?
                                        {
                                            DebugLocation(4009, 13);
                                            Match(input, PERIOD, Follow._PERIOD_in_standard_function52794); if (state.failed) return retval;
                                            DebugLocation(4011, 6);
                                            PushFollow(Follow._general_element_part_in_standard_function52800);
                                            predictionElementPart = general_element_part();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(4011, 28);
                                            if (state.backtracking == 0) 
                                            {
                                                // The member part's links are appended to
                                                // bindVariableLinks after the function link, so the
                                                // final build sees the function followed by its
                                                // member.
                                                AddGeneralElementPartToBindVariable(
                                                                                    bindVariableLinks,(predictionElementPart!=null?predictionElementPart.expLinks:default(PlSqlExpressionDetails)));
                                            }

                                        }
                                        break;

                                }

                                DebugLocation(4014, 3);
                                if (state.backtracking == 0) 
                                {
                                    // The single build step for this branch. It must come after
                                    // every optional part, because it reads the finished
                                    // bindVariableLinks and functionArgumentList.
                                    // linkForStandardFunction is not set in this branch.
                                    CreateExpressionDetailsForStandardFunction(ref retval.expLinks,
                                                                               bindVariableLinks, functionArgumentList);
                                }

                            }
                            break;
                        case 12 :
                            DebugEnterAlt(12);
                            // PLSQLALLV1.g:4019:3: translate_key '(' argument ( using_key ( char_cs_key | nchar_cs_key ) )? ( ',' d= argument )* ')'
                            {
                                DebugLocation(4019, 3);
                                PushFollow(Follow._translate_key_in_standard_function52840);
                                // Case 12, TRANSLATE: the key, '(', an argument, an optional USING
                                // CHAR_CS or NCHAR_CS, any number of comma-separated arguments,
                                // then ')'.
                                translateKey = translate_key();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(4021, 3);
                                if (state.backtracking == 0) 
                                {
                                    // Creates the TRANSLATE entry and keeps its link. The
                                    // expression is typed as a string right away, whatever its
                                    // arguments turn out to be.
                                    linkForStandardFunction = CreateExpressionDetailsForStandardFunction(ref retval.expLinks, translateKey);
                                    SetExpressionTypeLinkToString(retval.expLinks);
                                }
                                DebugLocation(4024, 3);
                                // TRANSLATE matches its own '('.
                                Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_standard_function52857); if (state.failed) return retval;
                                DebugLocation(4026, 5);
                                PushFollow(Follow._argument_in_standard_function52880);
                                // The first TRANSLATE argument.
                                translateArgument = argument();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(4028, 3);
                                if (state.backtracking == 0) 
                                {
                                    // The first argument is attached through SetParameterLinks,
                                    // then added through
                                    // CreateExpressionDetailsForFunctionArgument, the same pair as
                                    // in case 7.
                                    SetParameterLinks(linkForStandardFunction,(translateArgument!=null?translateArgument.expLinks:default(PlSqlExpressionDetails)));

                                    CreateExpressionDetailsForFunctionArgument(ref retval.expLinks, (translateArgument!=null?translateArgument.expLinks:default(PlSqlExpressionDetails)));
                                }
                                DebugLocation(4031, 3);
                                // A USING part is taken only when the next token is
                                // PLSQL_NON_RESERVED_USING. After USING, one of CHAR_CS or
                                // NCHAR_CS is required.
                                int alt1921 = 2;
                                int LA1921_0 = input.LA(1);
                                if (LA1921_0 == PLSQL_NON_RESERVED_USING)
                                {
                                    alt1921 = 1;
                                }
                                switch (alt1921) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        // PLSQLALLV1.g:4031:4: ( using_key ( char_cs_key | nchar_cs_key ) )?
                                        {
                                            DebugLocation(4031, 4);
                                            PushFollow(Follow._using_key_in_standard_function52892);
                                            // Consumes USING. It adds no links.
                                            using_key();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(4033, 6);
                                            // PLSQLALLV1.g:4033:6: ( char_cs_key | nchar_cs_key )
                                            int alt1920 = 2;
                                            // CHAR_CS selects 1 and NCHAR_CS selects 2. Any other
                                            // token after USING is a syntax error for decision
                                            // 1920, or sets the failed flag while backtracking.
                                            int LA1920_0 = input.LA(1);
                                            if (LA1920_0 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("nchar_cs") || input.LT(1).getText().equalsIgnoreCase("char_cs")))
                                            {
                                                int LA1920_1 = input.LA(2);
                                                if (input.LT(1).getText().equalsIgnoreCase("char_cs"))
                                                {
                                                    alt1920 = 1;
                                                }
                                                else if (input.LT(1).getText().equalsIgnoreCase("nchar_cs"))
                                                {
                                                    alt1920 = 2;
                                                }
                                                else
                                                {
                                                    if (state.backtracking > 0) {state.failed = true; return retval;}
                                                    NoViableAltException nvae1920 = new NoViableAltException("", 1920, 1, input);
                                                    DebugRecognitionException(nvae1920);
                                                    throw nvae1920;
                                                }
                                            }
                                            else
                                            {
                                                if (state.backtracking > 0) {state.failed = true; return retval;}
                                                NoViableAltException nvae1920 = new NoViableAltException("", 1920, 0, input);
                                                DebugRecognitionException(nvae1920);
                                                throw nvae1920;
                                            }
                                            switch (alt1920) 
                                            {
                                                case 1 :
                                                    DebugEnterAlt(1);
                                                    // PLSQLALLV1.g:4033:8: char_cs_key
                                                    {
                                                        DebugLocation(4033, 8);
                                                        PushFollow(Follow._char_cs_key_in_standard_function52895);
                                                        // Consumes CHAR_CS. It adds no links.
                                                        char_cs_key();
                                                        PopFollow();
                                                        if (state.failed) return retval;

                                                    }
                                                    break;
                                                case 2 :
                                                    DebugEnterAlt(2);
                                                    // PLSQLALLV1.g:4033:22: nchar_cs_key
                                                    {
                                                        DebugLocation(4033, 22);
                                                        PushFollow(Follow._nchar_cs_key_in_standard_function52897);
                                                        // Consumes NCHAR_CS. It adds no links.
                                                        nchar_cs_key();
                                                        PopFollow();
                                                        if (state.failed) return retval;

                                                    }
                                                    break;

                                            }

                                        }
                                        break;

                                }

                                DebugLocation(4036, 4);
                                // Further arguments after commas. Each one gets the same
                                // attach-then-add pair as the first, so TRANSLATE(s, 'ab', 'xy')
                                // leaves three parameter links on the function link, in order.
                                while (true)
                                {
                                    int alt1922 = 2;
                                    int LA1922_0 = input.LA(1);
                                    if ((LA1922_0 == COMMA))
                                    {
                                        alt1922 = 1;
                                    }

                                    if (alt1922 != 1)
                                        break;

                                    DebugEnterAlt(1);
                                    DebugLocation(4036, 6);
                                    // Consumes the comma before the next argument.
                                    Match(input, COMMA, Follow._COMMA_in_standard_function52924); if (state.failed) return retval;
                                    DebugLocation(4038, 7);
                                    PushFollow(Follow._argument_in_standard_function52930);
                                    nextTranslateArgument = argument();
                                    PopFollow();
                                    if (state.failed) return retval;
                                    DebugLocation(4040, 5);
                                    if (state.backtracking == 0) 
                                    {
                                        SetParameterLinks(linkForStandardFunction,(nextTranslateArgument!=null?nextTranslateArgument.expLinks:default(PlSqlExpressionDetails)));

                                        CreateExpressionDetailsForFunctionArgument(ref retval.expLinks, (nextTranslateArgument!=null?nextTranslateArgument.expLinks:default(PlSqlExpressionDetails)));
                                    }
                                }

                                DebugLocation(4043, 4);
                                // Closes TRANSLATE's parentheses.
                                Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_standard_function52949); if (state.failed) return retval;

                            }
                            break;
                        case 13 :
                            DebugEnterAlt(13);
                            // PLSQLALLV1.g:4046:3: treat_key '(' argument as_key ( ref_key )? type_spec ')' ( '.' general_element_part )?
                            {
                                DebugLocation(4046, 3);
                                PushFollow(Follow._treat_key_in_standard_function52964);
                                // Case 13, TREAT: the key, '(', an argument, AS, an optional REF,
                                // a type spec, ')', then an optional member part. It is built at
                                // the end, like case 11.
                                treatKey = treat_key();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(4049, 4);
                                if (state.backtracking == 0) 
                                {
                                    // The TREAT key's link becomes the first entry of
                                    // bindVariableLinks.
                                    link = CreateLink(treatKey, (ParserV2.Model.VEPlSqlServerLink)null);
                                    AddLinkToList(bindVariableLinks, link);
                                    functionLink = link;
                                }
                                DebugLocation(4052, 3);
                                // TREAT matches its own '('.
                                Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_standard_function52981); if (state.failed) return retval;
                                DebugLocation(4054, 4);
                                PushFollow(Follow._argument_in_standard_function53002);
                                // The expression being treated.
                                treatArgument = argument();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(4056, 5);
                                if (state.backtracking == 0) 
                                {
                                    // The argument becomes entry 0 of functionArgumentList.
                                    AddFunctionArgumentToExpressionList(ref functionArgumentList,(treatArgument!=null?treatArgument.expLinks:default(PlSqlExpressionDetails))); 
                                }
                                DebugLocation(4058, 3);
                                PushFollow(Follow._as_key_in_standard_function53006);
                                // AS is required and adds no links.
                                as_key();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(4060, 3);
                                // REF is taken only when the next token is an identifier whose
                                // text is ref. It adds no links.
                                int alt1923 = 2;
                                int LA1923_0 = input.LA(1);
                                if (LA1923_0 == REGULAR_ID)
                                {
                                    int LA1923_1 = input.LA(2);
                                    if (input.LT(1).getText().equalsIgnoreCase("ref"))
                                    {
                                        alt1923 = 1;
                                    }
                                }
                                switch (alt1923) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        // PLSQLALLV1.g:4060:4: ( ref_key )?
                                        {
                                            DebugLocation(4060, 4);
                                            PushFollow(Follow._ref_key_in_standard_function53008);
                                            ref_key();
                                            PopFollow();
                                            if (state.failed) return retval;

                                        }
                                        break;

                                }

                                DebugLocation(4062, 3);
                                PushFollow(Follow._type_spec_in_standard_function53018);
                                // The target type of TREAT.
                                treatTypeSpec = type_spec();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(4064, 3);
                                if (state.backtracking == 0) 
                                {
                                    // The expression's type becomes the target type's link, so
                                    // TREAT(x AS t) is typed as t.
                                    SetExpressionTypeLinkToDataTypeLink(ref retval.expLinks,(null!=treatTypeSpec?treatTypeSpec.typeNameLinks:default(List<ParserV2.Model.VEPlSqlServerLink>)));
                                }
                                DebugLocation(4066, 5);
                                // Closes TREAT's parentheses.
                                Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_standard_function53035); if (state.failed) return retval;
                                DebugLocation(4068, 13);
                                // An optional '.' member part, taken when the next token is
                                // PERIOD.
                                int alt1924 = 2;
                                int LA1924_0 = input.LA(1);
                                if (LA1924_0 == PERIOD)
                                {
                                    alt1924 = 1;
                                }
                                switch (alt1924) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        // PLSQLALLV1.g:4068:13: ( '.' general_element_part )?
                                        {
                                            DebugLocation(4068, 13);
                                            Match(input, PERIOD, Follow._PERIOD_in_standard_function53050); if (state.failed) return retval;
                                            DebugLocation(4070, 5);
                                            PushFollow(Follow._general_element_part_in_standard_function53056);
                                            treatElementPart = general_element_part();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(4070, 27);
                                            if (state.backtracking == 0) 
                                            {
                                                // The member part's links follow the TREAT link in
                                                // bindVariableLinks.
                                                AddGeneralElementPartToBindVariable(bindVariableLinks, (treatElementPart!=null?treatElementPart.expLinks:default(PlSqlExpressionDetails)));
                                            }

                                        }
                                        break;

                                }

                                DebugLocation(4073, 3);
                                if (state.backtracking == 0) 
                                {
                                    // The final build also receives the type spec's name links, so
                                    // the target type is recorded with the call as well as used as
                                    // its type.
                                    CreateExpressionDetailsForStandardFunction(ref retval.expLinks,
                                                                               bindVariableLinks, functionArgumentList, (null!=treatTypeSpec?treatTypeSpec.typeNameLinks:default(List<ParserV2.Model.VEPlSqlServerLink>)));
                                }

                            }
                            break;
                        case 14 :
                            DebugEnterAlt(14);
                            {
                                DebugLocation(4081, 3);
                                PushFollow(Follow._trim_key_in_standard_function53103);
                                // Case 14, TRIM: the key, '(', an optional LEADING, TRAILING or
                                // BOTH, one of three argument shapes, then ')'.
                                trimKey = trim_key();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(4083, 4);
                                if (state.backtracking == 0) 
                                {
                                    // Adds the TRIM entry and types the expression as a string.
                                    // The returned link is not kept, so linkForStandardFunction
                                    // stays null in this branch.
                                    CreateExpressionDetailsForStandardFunction(ref retval.expLinks, trimKey);
                                    SetExpressionTypeLinkToString(retval.expLinks);
                                }
                                DebugLocation(4086, 3);
                                // TRIM matches its own '('.
                                Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_standard_function53120); if (state.failed) return retval;
                                DebugLocation(4088, 5);
                                // Starts at 4, meaning no side keyword. Only the first token's
                                // text is tested: leading gives 1, trailing gives 2, both gives 3.
                                // Other identifiers leave 4 and are parsed as arguments below.
                                int alt1925 = 4;
                                int LA1925_0 = input.LA(1);
                                if (LA1925_0 == REGULAR_ID)
                                {
                                    int LA1925_1 = input.LA(2);
                                    if (input.LT(1).getText().equalsIgnoreCase("leading"))
                                    {
                                        alt1925 = 1;
                                    }
                                    else if (input.LT(1).getText().equalsIgnoreCase("trailing"))
                                    {
                                        alt1925 = 2;
                                    }
                                    else if (input.LT(1).getText().equalsIgnoreCase("both"))
                                    {
                                        alt1925 = 3;
                                    }
                                }
                                switch (alt1925) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        // PLSQLALLV1.g:4088:6: leading_key
                                        {
                                            DebugLocation(4088, 6);
                                            PushFollow(Follow._leading_key_in_standard_function53146);
                                            // Consumes LEADING. It adds no links.
                                            leading_key();
                                            PopFollow();
                                            if (state.failed) return retval;

                                        }
                                        break;
                                    case 2 :
                                        DebugEnterAlt(2);
                                        // PLSQLALLV1.g:4089:9: trailing_key
                                        {
                                            DebugLocation(4089, 9);
                                            PushFollow(Follow._trailing_key_in_standard_function53148);
                                            // Consumes TRAILING. It adds no links.
                                            trailing_key();
                                            PopFollow();
                                            if (state.failed) return retval;

                                        }
                                        break;
                                    case 3 :
                                        DebugEnterAlt(3);
                                        // PLSQLALLV1.g:4090:9: both_key
                                        {
                                            DebugLocation(4090, 9);
                                            PushFollow(Follow._both_key_in_standard_function53150);
                                            // Consumes BOTH. It adds no links.
                                            both_key();
                                            PopFollow();
                                            if (state.failed) return retval;

                                        }
                                        break;

                                }

                                DebugLocation(4093, 4);
                                // Chooses the argument shape. TRIM(LEADING FROM s) starts with
                                // FROM and takes shape 1 if synpred377 agrees. TRIM(LEADING 'x'
                                // FROM s) takes shape 2 if synpred378 confirms argument FROM
                                // argument. TRIM(s) fails that predicate and takes shape 3.
                                int alt1926 = 3;
                                int LA1926_0 = input.LA(1);
                                if (LA1926_0 == SQL92_RESERVED_FROM && EvaluatePredicate(synpred377_PLSQLALLV1_fragment))
                                {
                                    alt1926 = 1;
                                }
                                else if (LA1926_0 == INTRODUCER || LA1926_0 == REGULAR_ID || LA1926_0 == DELIMITED_ID || LA1926_0 == SQL92_RESERVED_EXISTS
                                    || LA1926_0 == SQL92_RESERVED_DELETE || LA1926_0 == SQL92_RESERVED_CURSOR || LA1926_0 == SQL92_RESERVED_PRIOR || LA1926_0 == PLSQL_RESERVED_LOCK
                                    || LA1926_0 == SQL92_RESERVED_CURRENT || LA1926_0 == SQL92_RESERVED_TRUE || LA1926_0 == SQL92_RESERVED_FALSE || LA1926_0 == SQL92_RESERVED_EXCEPTION
                                    || LA1926_0 == PLSQL_NON_RESERVED_PIVOT || LA1926_0 == PLSQL_NON_RESERVED_UNPIVOT || LA1926_0 == SQL92_RESERVED_FETCH || LA1926_0 == SQL92_RESERVED_NOT
                                    || LA1926_0 == MINUS_SIGN || LA1926_0 == PLUS_SIGN || LA1926_0 == PLSQL_NON_RESERVED_CONNECT_BY_ROOT || LA1926_0 == SQL92_RESERVED_DISTINCT
                                    || LA1926_0 == SQL92_RESERVED_ALL || LA1926_0 == SQL92_RESERVED_ANY || LA1926_0 == SQL92_RESERVED_UNIQUE || LA1926_0 == SQL92_RESERVED_CASE
                                    || LA1926_0 == COLON || LA1926_0 == BINDVAR_QUESTION_MARK
                                    || LA1926_0 == 6 || LA1926_0 == 33 || LA1926_0 == UNSIGNED_INTEGER
                                    || LA1926_0 == SQL92_RESERVED_DATE
                                    || LA1926_0 == 16 || LA1926_0 == 18 || LA1926_0 == NATIONAL_CHAR_STRING_LIT
                                    || LA1926_0 == SQL92_RESERVED_NULL || LA1926_0 == SQL92_RESERVED_DEFAULT
                                    || LA1926_0 == 79 || LA1926_0 == 158 || LA1926_0 == 184 || LA1926_0 == SQL92_RESERVED_SUBTYPE
                                    || LA1926_0 == LEFT_PAREN || LA1926_0 == Preprocessor_Inquiry_Derective)
                                {
                                    // A token that can start an argument was seen. synpred378 then
                                    // speculatively parses argument FROM argument to separate the
                                    // two-argument shape from the single-argument one.
                                    int LA1926_1 = input.LA(2);
                                    if (EvaluatePredicate(synpred378_PLSQLALLV1_fragment))
                                    {
                                        alt1926 = 2;
                                    }
                                    else
                                    {
                                        alt1926 = 3;
                                    }
                                }
                                else
                                {
                                    // Neither FROM nor an argument start follows. Outside
                                    // backtracking this throws NoViableAltException for decision
                                    // 1926.
                                    if (state.backtracking > 0) {state.failed = true; return retval;}
                                    NoViableAltException nvae1926 = new NoViableAltException("", 1926, 0, input);
                                    DebugRecognitionException(nvae1926);
                                    throw nvae1926;
                                }
                                switch (alt1926) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        {
                                            DebugLocation(4095, 9);
                                            PushFollow(Follow._from_key_in_standard_function53173);
                                            // Shape 1: FROM first, then the source string.
                                            from_key();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(4096, 6);
                                            PushFollow(Follow._argument_in_standard_function53179);
                                            trimFromArgument = argument();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(4097, 11);
                                            if (state.backtracking == 0) 
                                            {
                                                // The source string's details are merged into the
                                                // call's details.
                                                MergePlSqlExpressionDetails(ref retval.expLinks, (trimFromArgument!=null?trimFromArgument.expLinks:default(PlSqlExpressionDetails)));
                                            }

                                        }
                                        break;
                                    case 2 :
                                        DebugEnterAlt(2);
                                        // PLSQLALLV1.g:4102:6: d= argument from_key d= argument
                                        {
                                            DebugLocation(4102, 7);
                                            PushFollow(Follow._argument_in_standard_function53209);
                                            // Shape 2: the trim character or set comes first, then
                                            // FROM, then the source.
                                            trimSetArgument = argument();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(4103, 11);
                                            if (state.backtracking == 0) 
                                            {
                                                // The trim set's details are merged before the
                                                // source's, so they appear in source order.
                                                MergePlSqlExpressionDetails(ref retval.expLinks, (trimSetArgument!=null?trimSetArgument.expLinks:default(PlSqlExpressionDetails)));
                                            }
                                            DebugLocation(4109, 7);
                                            PushFollow(Follow._from_key_in_standard_function53223);
                                            from_key();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(4112, 7);
                                            PushFollow(Follow._argument_in_standard_function53243);
                                            trimSourceArgument = argument();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(4113, 11);
                                            if (state.backtracking == 0) 
                                            {
                                                // The source's details are merged after the trim
                                                // set's.
                                                MergePlSqlExpressionDetails(ref retval.expLinks, (trimSourceArgument!=null?trimSourceArgument.expLinks:default(PlSqlExpressionDetails)));
                                            }

                                        }
                                        break;
                                    case 3 :
                                        DebugEnterAlt(3);
                                        // PLSQLALLV1.g:4117:6: d= argument
                                        {
                                            DebugLocation(4117, 7);
                                            PushFollow(Follow._argument_in_standard_function53273);
                                            // Shape 3: the single argument is the source string.
                                            trimArgument = argument();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(4118, 8);
                                            if (state.backtracking == 0) 
                                            {
                                                // Merged like the other shapes. TRIM never uses
                                                // SetParameterLinks.
                                                MergePlSqlExpressionDetails(ref retval.expLinks, (trimArgument!=null?trimArgument.expLinks:default(PlSqlExpressionDetails)));
                                            }

                                        }
                                        break;

                                }

                                DebugLocation(4121, 3);
                                // Closes TRIM's parentheses.
                                Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_standard_function53309); if (state.failed) return retval;

                            }
                            break;
                        case 15 :
                            DebugEnterAlt(15);
                            {
                                DebugLocation(4124, 3);
                                PushFollow(Follow._xmlagg_key_in_standard_function53336);
                                // Case 15, XMLAGG: the key, '(', an argument, an optional ORDER
                                // BY, ')', then an optional member part. It is built at the end.
                                xmlaggKey = xmlagg_key();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(4126, 3);
                                if (state.backtracking == 0) 
                                {
                                    // The XMLAGG key's link becomes the first entry of
                                    // bindVariableLinks.
                                    link = CreateLink(xmlaggKey, (ParserV2.Model.VEPlSqlServerLink)null);
                                    AddLinkToList(bindVariableLinks, link);
                                    functionLink = link;
                                }
                                DebugLocation(4129, 3);
                                Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_standard_function53353); if (state.failed) return retval;
                                DebugLocation(4132, 4);
                                PushFollow(Follow._argument_in_standard_function53376);
                                // The aggregated XML expression.
                                xmlaggArgument = argument();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(4133, 4);
                                if (state.backtracking == 0) 
                                {
                                    // Becomes entry 0 of functionArgumentList.
                                    AddFunctionArgumentToExpressionList(ref functionArgumentList,(xmlaggArgument!=null?xmlaggArgument.expLinks:default(PlSqlExpressionDetails)));
                                }
                                DebugLocation(4135, 3);
                                // ORDER BY is taken only when the next token is
                                // SQL92_RESERVED_ORDER.
                                int alt1927 = 2;
                                int LA1927_0 = input.LA(1);
                                if (LA1927_0 == SQL92_RESERVED_ORDER)
                                {
                                    alt1927 = 1;
                                }
                                switch (alt1927) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        // PLSQLALLV1.g:4135:3: ( order_by_clause )?
                                        {
                                            DebugLocation(4135, 3);
                                            PushFollow(Follow._order_by_clause_in_standard_function53391);
                                            xmlaggOrderBy = order_by_clause();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(4135, 19);
                                            if (state.backtracking == 0) 
                                            {
                                                // Here the ORDER BY links become their own entry in
                                                // functionArgumentList. COLLECT, by contrast, merges
                                                // them into the call's details.
                                                AddFunctionArgumentToExpressionList(ref functionArgumentList,(xmlaggOrderBy!=null?xmlaggOrderBy.orderByLinks:default(PlSqlExpressionDetails)));
                                            }

                                        }
                                        break;

                                }

                                DebugLocation(4137, 3);
                                // Closes XMLAGG's parentheses.
                                Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_standard_function53410); if (state.failed) return retval;
                                DebugLocation(4139, 13);
                                // An optional '.' member part, taken when the next token is
                                // PERIOD.
                                int alt1928 = 2;
                                int LA1928_0 = input.LA(1);
                                if (LA1928_0 == PERIOD)
                                {
                                    alt1928 = 1;
                                }
                                switch (alt1928) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        // PLSQLALLV1.g:4139:11: '.' general_element_part
                                        {
                                            DebugLocation(4140, 4);
                                            Match(input, PERIOD, Follow._PERIOD_in_standard_function53425); if (state.failed) return retval;
                                            DebugLocation(4142, 7);
                                            PushFollow(Follow._general_element_part_in_standard_function53431);
                                            xmlaggElementPart = general_element_part();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(4143, 8);
                                            if (state.backtracking == 0) 
                                            {
                                                // The member part's links follow the XMLAGG link in
                                                // bindVariableLinks.
                                                AddGeneralElementPartToBindVariable(bindVariableLinks, (xmlaggElementPart!=null?xmlaggElementPart.expLinks:default(PlSqlExpressionDetails)));
                                            }

                                        }
                                        break;

                                }

                                DebugLocation(4146, 3);
                                if (state.backtracking == 0) 
                                {
                                    // The single build step for XMLAGG. It comes after the
                                    // optional parts so the two lists are complete.
                                    CreateExpressionDetailsForStandardFunction(ref retval.expLinks,
                                                                               bindVariableLinks, functionArgumentList);
                                }

                            }
                            break;
                        case 16 :
                            DebugEnterAlt(16);
                            // PLSQLALLV1.g:4150:3: ( xmlcolattval_key | xmlforest_key ) '(' xml_multiuse_expression_element ( ',' xml_multiuse_expression_element )* ')' ( '.' general_element_part )?
                            {
                                DebugLocation(4150, 3);
                                // PLSQLALLV1.g:4150:3: ( xmlcolattval_key | xmlforest_key )
                                int alt1929 = 2;
                                // Chooses between XMLCOLATTVAL and XMLFOREST by text. The outer
                                // decision already ruled out any other name.
                                int LA1929_0 = input.LA(1);
                                if (LA1929_0 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("xmlcolattval") || input.LT(1).getText().equalsIgnoreCase("xmlforest")))
                                {
                                    int LA1929_1 = input.LA(2);
                                    if (input.LT(1).getText().equalsIgnoreCase("xmlcolattval"))
                                    {
                                        alt1929 = 1;
                                    }
                                    else if (input.LT(1).getText().equalsIgnoreCase("xmlforest"))
                                    {
                                        alt1929 = 2;
                                    }
                                    else
                                    {
                                        if (state.backtracking > 0) {state.failed = true; return retval;}
                                        NoViableAltException nvae1929 = new NoViableAltException("", 1929, 1, input);
                                        DebugRecognitionException(nvae1929);
                                        throw nvae1929;
                                    }
                                }
                                else
                                {
                                    if (state.backtracking > 0) {state.failed = true; return retval;}
                                    NoViableAltException nvae1929 = new NoViableAltException("", 1929, 0, input);
                                    DebugRecognitionException(nvae1929);
                                    throw nvae1929;
                                }
                                switch (alt1929) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        // PLSQLALLV1.g:4151:5: xmlcolattval_key
                                        {
                                            DebugLocation(4151, 5);
                                            PushFollow(Follow._xmlcolattval_key_in_standard_function53467);
                                            // Only xmlcolattvalKey is set on this path.
                                            xmlcolattvalKey = xmlcolattval_key();
                                            PopFollow();
                                            if (state.failed) return retval;

                                        }
                                        break;
                                    case 2 :
                                        DebugEnterAlt(2);
                                        // PLSQLALLV1.g:4152:9: xmlforest_key
                                        {
                                            DebugLocation(4152, 9);
                                            PushFollow(Follow._xmlforest_key_in_standard_function53475);
                                            // Only xmlforestKey is set on this path.
                                            xmlforestKey = xmlforest_key();
                                            PopFollow();
                                            if (state.failed) return retval;

                                        }
                                        break;

                                }

                                DebugLocation(4155, 4);
                                if (state.backtracking == 0) 
                                {
                                    // Builds the function link from whichever key matched, using
                                    // ??, and makes it the first entry of bindVariableLinks.
                                    link = CreateLink(xmlcolattvalKey ?? xmlforestKey, (ParserV2.Model.VEPlSqlServerLink)null);
                                    AddLinkToList(bindVariableLinks, link);
                                    functionLink = link;
                                }
                                DebugLocation(4158, 4);
                                // The branch matches '(' itself. At least one element must follow.
                                Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_standard_function53493); if (state.failed) return retval;
                                DebugLocation(4160, 4);
                                PushFollow(Follow._xml_multiuse_expression_element_in_standard_function53515);
                                // The first XML expression element, which is required.
                                multiuseElement = xml_multiuse_expression_element();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(4162, 5);
                                if (state.backtracking == 0) 
                                {
                                    // Becomes entry 0 of functionArgumentList.
                                    AddFunctionArgumentToExpressionList(ref functionArgumentList,(multiuseElement!=null?multiuseElement.expLinks:default(PlSqlExpressionDetails)));
                                }
                                DebugLocation(4164, 3);
                                // PLSQLALLV1.g:4164:3: ( ',' xml_multiuse_expression_element )*
                                while (true)
                                {
                                    // Further elements after commas, appended in order.
                                    // XMLFOREST(a, b AS "B", c) leaves three entries.
                                    int alt1930 = 2;
                                    int LA1930_0 = input.LA(1);
                                    if ((LA1930_0 == COMMA))
                                    {
                                        alt1930 = 1;
                                    }

                                    if (alt1930 != 1)
                                        break;

                                    DebugEnterAlt(1);
                                    DebugLocation(4164, 6);
                                    // Consumes the comma before the next element.
                                    Match(input, COMMA, Follow._COMMA_in_standard_function53530); if (state.failed) return retval;
                                    DebugLocation(4166, 4);
                                    PushFollow(Follow._xml_multiuse_expression_element_in_standard_function53536);
                                    nextMultiuseElement = xml_multiuse_expression_element();
                                    PopFollow();
                                    if (state.failed) return retval;
                                    DebugLocation(4167, 5);
                                    if (state.backtracking == 0) 
                                    {
                                        // Each later element is appended after the earlier ones.
                                        AddFunctionArgumentToExpressionList(ref functionArgumentList,(nextMultiuseElement!=null?nextMultiuseElement.expLinks:default(PlSqlExpressionDetails)));
                                    }
                                }

                                DebugLocation(4169, 3);
                                // Closes the function's parentheses.
                                Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_standard_function53554); if (state.failed) return retval;
                                DebugLocation(4171, 13);
                                // An optional '.' member part, taken when the next token is
                                // PERIOD.
                                int alt1931 = 2;
                                int LA1931_0 = input.LA(1);
                                if (LA1931_0 == PERIOD)
                                {
                                    alt1931 = 1;
                                }
                                switch (alt1931) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        // PLSQLALLV1.g:4171:13: ( '.' general_element_part )?
                                        {
                                            DebugLocation(4171, 13);
                                            Match(input, PERIOD, Follow._PERIOD_in_standard_function53569); if (state.failed) return retval;
                                            DebugLocation(4173, 6);
                                            PushFollow(Follow._general_element_part_in_standard_function53575);
                                            multiuseElementPart = general_element_part();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(4173, 28);
                                            if (state.backtracking == 0) 
                                            {
                                                // The member part's links follow the function link
                                                // in bindVariableLinks.
                                                AddGeneralElementPartToBindVariable(
                                                                                    bindVariableLinks,(multiuseElementPart!=null?multiuseElementPart.expLinks:default(PlSqlExpressionDetails)));
                                            }

                                        }
                                        break;

                                }

                                DebugLocation(4176, 3);
                                if (state.backtracking == 0) 
                                {
                                    // Builds the details from the two finished lists.
                                    CreateExpressionDetailsForStandardFunction(ref retval.expLinks,
                                                                               bindVariableLinks, functionArgumentList);
                                }

                            }
                            break;
                        case 17 :
                            DebugEnterAlt(17);
                            {
                                DebugLocation(4183, 3);
                                PushFollow(Follow._xmlelement_key_in_standard_function53608);
                                // Case 17, XMLELEMENT: the key, '(', optional escaping and name
                                // keywords, the element name, an optional XMLATTRIBUTES clause,
                                // values with optional aliases, ')', then an optional member part.
                                xmlelementKey = xmlelement_key();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(4186, 4);
                                if (state.backtracking == 0) 
                                {
                                    // The XMLELEMENT key's link becomes the first entry of
                                    // bindVariableLinks.
                                    link = CreateLink(xmlelementKey, (ParserV2.Model.VEPlSqlServerLink)null);
                                    AddLinkToList(bindVariableLinks, link);
                                    functionLink = link;
                                }
                                DebugLocation(4189, 3);
                                Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_standard_function53625); if (state.failed) return retval;
                                DebugLocation(4192, 4);
                                // Starts at 3, meaning no escaping keyword. ENTITYESCAPING selects
                                // 1 and NOENTITYESCAPING selects 2. Both are consumed without
                                // links.
                                int alt1932 = 3;
                                int LA1932_0 = input.LA(1);
                                if (LA1932_0 == REGULAR_ID)
                                {
                                    int LA1932_1 = input.LA(2);
                                    if (input.LT(1).getText().equalsIgnoreCase("entityescaping"))
                                    {
                                        alt1932 = 1;
                                    }
                                    else if (input.LT(1).getText().equalsIgnoreCase("noentityescaping"))
                                    {
                                        alt1932 = 2;
                                    }
                                }
                                switch (alt1932) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        // PLSQLALLV1.g:4193:6: entityescaping_key
                                        {
                                            DebugLocation(4193, 6);
                                            PushFollow(Follow._entityescaping_key_in_standard_function53644);
                                            entityescaping_key();
                                            PopFollow();
                                            if (state.failed) return retval;

                                        }
                                        break;
                                    case 2 :
                                        DebugEnterAlt(2);
                                        // PLSQLALLV1.g:4194:9: noentityescaping_key
                                        {
                                            DebugLocation(4194, 9);
                                            PushFollow(Follow._noentityescaping_key_in_standard_function53646);
                                            noentityescaping_key();
                                            PopFollow();
                                            if (state.failed) return retval;

                                        }
                                        break;

                                }

                                DebugLocation(4197, 4);
                                // PLSQLALLV1.g:4197:4: ( name_key | evalname_key )?
                                int alt1933 = 3;
                                // NAME selects 1, EVALNAME selects 2, and anything else leaves 3,
                                // so neither keyword is consumed. The keywords add no links.
                                int LA1933_0 = input.LA(1);
                                if (LA1933_0 == REGULAR_ID)
                                {
                                    int LA1933_1 = input.LA(2);
                                    if (input.LT(1).getText().equalsIgnoreCase("name"))
                                    {
                                        alt1933 = 1;
                                    }
                                    else if (input.LT(1).getText().equalsIgnoreCase("evalname"))
                                    {
                                        alt1933 = 2;
                                    }
                                }
                                switch (alt1933) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        // PLSQLALLV1.g:4198:6: name_key
                                        {
                                            DebugLocation(4198, 6);
                                            PushFollow(Follow._name_key_in_standard_function53667);
                                            name_key();
                                            PopFollow();
                                            if (state.failed) return retval;

                                        }
                                        break;
                                    case 2 :
                                        DebugEnterAlt(2);
                                        // PLSQLALLV1.g:4199:9: evalname_key
                                        {
                                            DebugLocation(4199, 9);
                                            PushFollow(Follow._evalname_key_in_standard_function53669);
                                            evalname_key();
                                            PopFollow();
                                            if (state.failed) return retval;

                                        }
                                        break;

                                }

                                DebugLocation(4202, 4);
                                // PLSQLALLV1.g:4202:4: ( COMMA )?
                                int alt1934 = 2;
                                // A single comma is accepted at this point when the next token is
                                // COMMA. It is consumed and adds nothing.
                                int LA1934_0 = input.LA(1);
                                if (LA1934_0 == COMMA)
                                {
                                    alt1934 = 1;
                                }
                                switch (alt1934) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        // PLSQLALLV1.g:4202:4: COMMA
                                        {
                                            DebugLocation(4202, 4);
                                            Match(input, COMMA, Follow._COMMA_in_standard_function53673); if (state.failed) return retval;

                                        }
                                        break;

                                }

                                DebugLocation(4204, 5);
                                PushFollow(Follow._argument_in_standard_function53680);
                                // The element name expression, which always becomes entry 0 of
                                // functionArgumentList.
                                xmlelementArgument = argument();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(4205, 4);
                                if (state.backtracking == 0) 
                                {
                                    AddFunctionArgumentToExpressionList(ref functionArgumentList,(xmlelementArgument!=null?xmlelementArgument.expLinks:default(PlSqlExpressionDetails)));
                                }
                                DebugLocation(4208, 3);
                                // An XMLATTRIBUTES clause needs two tokens: a comma, then a token
                                // whose text is xmlattributes. A comma followed by anything else
                                // is left for the value loop below.
                                int alt1935 = 2;
                                int LA1935_0 = input.LA(1);
                                if (LA1935_0 == COMMA)
                                {
                                    int LA1935_1 = input.LA(2);
                                    if (input.LT(2).getText().equalsIgnoreCase("xmlattributes"))
                                    {
                                        alt1935 = 1;
                                    }
                                }
                                switch (alt1935) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        {
                                            DebugLocation(4208, 4);
                                            // The same text test is checked again before matching.
                                            // A mismatch throws FailedPredicateException outside
                                            // backtracking, or sets the failed flag while
                                            // backtracking.
                                            if (!(input.LT(2).getText().equalsIgnoreCase("xmlattributes")))
                                            {
                                                if (state.backtracking > 0) {state.failed = true; return retval;}
                                                throw new FailedPredicateException(input, "standard_function", "input.LT(2).getText().equalsIgnoreCase(\"xmlattributes\")");
                                            }
                                            Match(input, COMMA, Follow._COMMA_in_standard_function53703); if (state.failed) return retval;
                                            PushFollow(Follow._xml_attributes_clause_in_standard_function53709);
                                            xmlAttributesClause = xml_attributes_clause();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(4208, 53);
                                            if (state.backtracking == 0) 
                                            {
                                                // The attributes clause becomes the next entry in
                                                // functionArgumentList, after the element name.
                                                AddFunctionArgumentToExpressionList(ref functionArgumentList,(xmlAttributesClause!=null?xmlAttributesClause.expLinks:default(PlSqlExpressionDetails)));
                                            }

                                        }
                                        break;

                                }

                                DebugLocation(4211, 3);
                                // Zero or more values after commas. Each value is appended after
                                // its optional alias has been applied, so the entries follow
                                // source order.
                                while (true)
                                {
                                    int alt1937 = 2;
                                    int LA1937_0 = input.LA(1);
                                    if ((LA1937_0 == COMMA))
                                    {
                                        alt1937 = 1;
                                    }

                                    if (alt1937 != 1)
                                        break;

                                    DebugEnterAlt(1);
                                    DebugLocation(4211, 6);
                                    Match(input, COMMA, Follow._COMMA_in_standard_function53732); if (state.failed) return retval;
                                    DebugLocation(4213, 4);
                                    PushFollow(Follow._argument_in_standard_function53738);
                                    // The value expression. The alias test that follows looks at
                                    // the token after it.
                                    xmlelementValue = argument();
                                    PopFollow();
                                    if (state.failed) return retval;
                                    DebugLocation(4215, 3);
                                    int alt1936 = 2;
                                    int LA1936_0 = input.LA(1);
                                    // An alias is parsed only when the next token is one of the
                                    // listed types that may start a column alias. A comma or ')'
                                    // ends the value without one.
                                    if (LA1936_0 == 16 || LA1936_0 == 18 || LA1936_0 == 24 || LA1936_0 == 45 || LA1936_0 == 59
                                        || (LA1936_0 >= PLSQL_NON_RESERVED_PIVOT && LA1936_0 <= PLSQL_NON_RESERVED_UNPIVOT)
                                        || LA1936_0 == 79 || LA1936_0 == 81 || LA1936_0 == 117 || LA1936_0 == 139
                                        || (LA1936_0 >= SQL92_RESERVED_CURRENT && LA1936_0 <= SQL92_RESERVED_CURSOR)
                                        || LA1936_0 == SQL92_RESERVED_DELETE
                                        || (LA1936_0 >= SQL92_RESERVED_END && LA1936_0 <= SQL92_RESERVED_FETCH)
                                        || LA1936_0 == SQL92_RESERVED_PRIOR
                                        || LA1936_0 == SQL92_RESERVED_TRUE)
                                    {
                                        alt1936 = 1;
                                    }
                                    switch (alt1936) 
                                    {
                                        case 1 :
                                            DebugEnterAlt(1);
                                            // PLSQLALLV1.g:4215:4: ( column_alias )?
                                            {
                                                DebugLocation(4215, 4);
                                                PushFollow(Follow._column_alias_in_standard_function53759);
                                                xmlelementAlias = column_alias();
                                                PopFollow();
                                                if (state.failed) return retval;
                                                DebugLocation(4216, 6);
                                                if (state.backtracking == 0) 
                                                {
                                                    // Applies the alias to the value's details before
                                                    // they are appended, so the stored entry already
                                                    // carries its alias.
                                                    SetColumnLinkAlias((xmlelementValue!=null?xmlelementValue.expLinks:default),(xmlelementAlias!=null?xmlelementAlias.column:default));
                                                }

                                            }
                                            break;

                                    }

                                    DebugLocation(4219, 4);
                                    if (state.backtracking == 0) 
                                    {
                                        // The value, with its alias if any, is appended to
                                        // functionArgumentList.
                                        AddFunctionArgumentToExpressionList(ref functionArgumentList,(xmlelementValue!=null?xmlelementValue.expLinks:default(PlSqlExpressionDetails)));
                                    }
                                }

                                DebugLocation(4223, 3);
                                // Closes XMLELEMENT's parentheses.
                                Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_standard_function53801); if (state.failed) return retval;
                                DebugLocation(4225, 13);
                                int alt1938 = 2;
                                int LA1938_0 = input.LA(1);
                                // An optional '.' member part, taken when the next token is
                                // PERIOD.
                                if (LA1938_0 == PERIOD)
                                {
                                    alt1938 = 1;
                                }
                                switch (alt1938) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        // PLSQLALLV1.g:4225:11: '.' general_element_part
                                        {
                                            DebugLocation(4226, 4);
                                            Match(input, PERIOD, Follow._PERIOD_in_standard_function53816); if (state.failed) return retval;
                                            DebugLocation(4228, 7);
                                            PushFollow(Follow._general_element_part_in_standard_function53822);
                                            xmlelementElementPart = general_element_part();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(4229, 8);
                                            if (state.backtracking == 0) 
                                            {
                                                // The member part's links follow the XMLELEMENT link
                                                // in bindVariableLinks.
                                                AddGeneralElementPartToBindVariable(
                                                                                    bindVariableLinks,(xmlelementElementPart!=null?xmlelementElementPart.expLinks:default(PlSqlExpressionDetails)));
                                            }

                                        }
                                        break;

                                }

                                DebugLocation(4232, 3);
                                if (state.backtracking == 0) 
                                {
                                    // Builds the details from the finished lists: element name,
                                    // optional attributes, then values in order.
                                    CreateExpressionDetailsForStandardFunction(ref retval.expLinks,
                                                    bindVariableLinks, functionArgumentList);
                                }

                            }
                            break;
                        case 18 :
                            DebugEnterAlt(18);
                            // PLSQLALLV1.g:4237:3: xmlexists_key '(' d= argument ( xml_passing_clause )? ')'
                            {
                                DebugLocation(4237, 3);
                                PushFollow(Follow._xmlexists_key_in_standard_function53850);
                                // Case 18, XMLEXISTS: the key, '(', an argument, an optional
                                // PASSING clause, then ')'. There is no member part.
                                xmlexistsKey = xmlexists_key();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(4240, 4);
                                if (state.backtracking == 0) 
                                {
                                    // The XMLEXISTS key's link becomes the first entry of
                                    // bindVariableLinks.
                                    link = CreateLink(xmlexistsKey, (ParserV2.Model.VEPlSqlServerLink)null);
                                    AddLinkToList(bindVariableLinks, link);
                                    functionLink = link;
                                }
                                DebugLocation(4243, 4);
                                Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_standard_function53867); if (state.failed) return retval;
                                DebugLocation(4246, 4);
                                PushFollow(Follow._argument_in_standard_function53889);
                                // The XQuery expression argument.
                                xmlexistsArgument = argument();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(4248, 5);
                                if (state.backtracking == 0) 
                                {
                                    // Becomes entry 0 of functionArgumentList.
                                    AddFunctionArgumentToExpressionList(ref functionArgumentList,(xmlexistsArgument!=null?xmlexistsArgument.expLinks:default(PlSqlExpressionDetails)));
                                }
                                DebugLocation(4250, 3);
                                // PASSING is taken only when the next token is an identifier whose
                                // text is passing.
                                int alt1939 = 2;
                                int LA1939_0 = input.LA(1);
                                if (LA1939_0 == REGULAR_ID && input.LT(1).getText().equalsIgnoreCase("passing"))
                                {
                                    alt1939 = 1;
                                }
                                switch (alt1939) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        // PLSQLALLV1.g:4250:3: ( xml_passing_clause )?
                                        {
                                            DebugLocation(4250, 3);
                                            PushFollow(Follow._xml_passing_clause_in_standard_function53914);
                                            xmlexistsPassing = xml_passing_clause();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(4250, 24);
                                            if (state.backtracking == 0) 
                                            {
                                                // The passing clause's details become the next entry
                                                // of functionArgumentList.
                                                AddFunctionArgumentToExpressionList(ref functionArgumentList,(xmlexistsPassing!=null?xmlexistsPassing.expLinks:default(PlSqlExpressionDetails)));
                                            }

                                        }
                                        break;

                                }

                                DebugLocation(4254, 4);
                                // Closes XMLEXISTS's parentheses.
                                Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_standard_function53932); if (state.failed) return retval;
                                DebugLocation(4256, 3);
                                if (state.backtracking == 0) 
                                {
                                    // Builds the details first, then types the expression as
                                    // boolean. The type is set on the details that the build step
                                    // has just filled.
                                    CreateExpressionDetailsForStandardFunction(ref retval.expLinks,
                                                                               bindVariableLinks, functionArgumentList);

                                    SetExpressionTypeLinkToBoolean(retval.expLinks);
                                }

                            }
                            break;
                        case 19 :
                            DebugEnterAlt(19);
                            // PLSQLALLV1.g:4262:3: xmlparse_key '(' ( document_key | content_key ) d= argument ( wellformed_key )? ')' ( '.' general_element_part )?
                            {
                                DebugLocation(4262, 3);
                                PushFollow(Follow._xmlparse_key_in_standard_function53962);
                                // Case 19, XMLPARSE: the key, '(', DOCUMENT or CONTENT, an
                                // argument, an optional WELLFORMED, ')', then an optional member
                                // part.
                                xmlparseKey = xmlparse_key();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(4264, 3);
                                if (state.backtracking == 0) 
                                {
                                    // The XMLPARSE key's link becomes the first entry of
                                    // bindVariableLinks.
                                    link = CreateLink(xmlparseKey, (ParserV2.Model.VEPlSqlServerLink)null);
                                    AddLinkToList(bindVariableLinks, link);
                                    functionLink = link;
                                }
                                DebugLocation(4266, 3);
                                Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_standard_function53979); if (state.failed) return retval;
                                DebugLocation(4269, 4);
                                // DOCUMENT or CONTENT is required. Any other token is a syntax
                                // error for decision 1940, or sets the failed flag while
                                // backtracking.
                                int alt1940 = 2;
                                int LA1940_0 = input.LA(1);
                                if (LA1940_0 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("document") || input.LT(1).getText().equalsIgnoreCase("content")))
                                {
                                    int LA1940_1 = input.LA(2);
                                    if (input.LT(1).getText().equalsIgnoreCase("document"))
                                    {
                                        alt1940 = 1;
                                    }
                                    else if (input.LT(1).getText().equalsIgnoreCase("content"))
                                    {
                                        alt1940 = 2;
                                    }
                                    else
                                    {
                                        if (state.backtracking > 0) {state.failed = true; return retval;}
                                        NoViableAltException nvae1940 = new NoViableAltException("", 1940, 1, input);
                                        DebugRecognitionException(nvae1940);
                                        throw nvae1940;
                                    }
                                }
                                else
                                {
                                    if (state.backtracking > 0) {state.failed = true; return retval;}
                                    NoViableAltException nvae1940 = new NoViableAltException("", 1940, 0, input);
                                    DebugRecognitionException(nvae1940);
                                    throw nvae1940;
                                }
                                switch (alt1940) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        // PLSQLALLV1.g:4269:4: document_key
                                        {
                                            DebugLocation(4269, 4);
                                            PushFollow(Follow._document_key_in_standard_function53999);
                                            // Consumes DOCUMENT. It adds no links.
                                            document_key();
                                            PopFollow();
                                            if (state.failed) return retval;

                                        }
                                        break;
                                    case 2 :
                                        DebugEnterAlt(2);
                                        // PLSQLALLV1.g:4270:6: content_key
                                        {
                                            DebugLocation(4270, 6);
                                            PushFollow(Follow._content_key_in_standard_function54001);
                                            // Consumes CONTENT. It adds no links.
                                            content_key();
                                            PopFollow();
                                            if (state.failed) return retval;

                                        }
                                        break;

                                }

                                DebugLocation(4272, 3);
                                PushFollow(Follow._argument_in_standard_function54008);
                                // The value to parse as XML.
                                xmlparseArgument = argument();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(4274, 5);
                                if (state.backtracking == 0) 
                                {
                                    // Becomes the only argument entry of XMLPARSE.
                                    AddFunctionArgumentToExpressionList(ref functionArgumentList,(xmlparseArgument!=null?xmlparseArgument.expLinks:default(PlSqlExpressionDetails)));
                                }
                                DebugLocation(4277, 13);
                                // WELLFORMED is taken only when the next identifier's text is
                                // wellformed. It adds no links.
                                int alt1941 = 2;
                                int LA1941_0 = input.LA(1);
                                if (LA1941_0 == REGULAR_ID && input.LT(1).getText().equalsIgnoreCase("wellformed"))
                                {
                                    alt1941 = 1;
                                }
                                switch (alt1941) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        // PLSQLALLV1.g:4277:13: ( wellformed_key )?
                                        {
                                            DebugLocation(4277, 13);
                                            PushFollow(Follow._wellformed_key_in_standard_function54021);
                                            wellformed_key();
                                            PopFollow();
                                            if (state.failed) return retval;

                                        }
                                        break;

                                }

                                DebugLocation(4279, 3);
                                // Closes XMLPARSE's parentheses.
                                Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_standard_function54036); if (state.failed) return retval;
                                DebugLocation(4281, 13);
                                // An optional '.' member part, taken when the next token is
                                // PERIOD.
                                int alt1942 = 2;
                                int LA1942_0 = input.LA(1);
                                if (LA1942_0 == PERIOD)
                                {
                                    alt1942 = 1;
                                }
                                switch (alt1942) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        // PLSQLALLV1.g:4281:13: ( '.' general_element_part )?
                                        {
                                            DebugLocation(4281, 13);
                                            Match(input, PERIOD, Follow._PERIOD_in_standard_function54051); if (state.failed) return retval;
                                            DebugLocation(4283, 6);
                                            PushFollow(Follow._general_element_part_in_standard_function54057);
                                            xmlparseElementPart = general_element_part();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(4283, 28);
                                            if (state.backtracking == 0) 
                                            {
                                                // The member part's links follow the XMLPARSE link
                                                // in bindVariableLinks.
                                                AddGeneralElementPartToBindVariable(
                                                                                    bindVariableLinks,(xmlparseElementPart!=null?xmlparseElementPart.expLinks:default(PlSqlExpressionDetails)));
                                            }

                                        }
                                        break;

                                }

                                DebugLocation(4286, 3);
                                if (state.backtracking == 0) 
                                {
                                    // Builds the details from the two lists.
                                    CreateExpressionDetailsForStandardFunction(ref retval.expLinks,
                                                    bindVariableLinks, functionArgumentList);
                                }

                            }
                            break;
                        case 20 :
                            DebugEnterAlt(20);
                            // PLSQLALLV1.g:4291:3: xmlpi_key '(' ( name_key id | evalname_key d= argument ) ( COMMA d= argument )? ')' ( '.' general_element_part )?
                            {
                                DebugLocation(4291, 3);
                                PushFollow(Follow._xmlpi_key_in_standard_function54083);
                                // Case 20, XMLPI: the key, '(', either NAME id or EVALNAME
                                // argument, an optional comma and value, ')', then an optional
                                // member part.
                                xmlpiKey = xmlpi_key();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(4293, 3);
                                if (state.backtracking == 0) 
                                {
                                    // The XMLPI key's link becomes the first entry of
                                    // bindVariableLinks.
                                    link = CreateLink(xmlpiKey, (ParserV2.Model.VEPlSqlServerLink)null);
                                    AddLinkToList(bindVariableLinks, link);
                                    functionLink = link;
                                }
                                DebugLocation(4296, 3);
                                Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_standard_function54100); if (state.failed) return retval;
                                DebugLocation(4298, 4);
                                // Choosing NAME id or EVALNAME argument needs the dfa1943 table. A
                                // NoViableAltException from it is passed to the debug listener and
                                // rethrown.
                                int alt1943 = 2;
                                try
                                {
                                    alt1943 = dfa1943.Predict(input);
                                }
                                catch (NoViableAltException nvae)
                                {
                                    DebugRecognitionException(nvae);
                                    throw;
                                }
                                switch (alt1943) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        // PLSQLALLV1.g:4299:5: name_key id
                                        {
                                            DebugLocation(4299, 5);
                                            // NAME followed by a plain identifier. Both are
                                            // consumed without keeping results, so this form adds
                                            // no argument entry.
                                            PushFollow(Follow._name_key_in_standard_function54144);
                                            name_key();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(4299, 13);
                                            PushFollow(Follow._id_in_standard_function54150);
                                            id();
                                            PopFollow();
                                            if (state.failed) return retval;

                                        }
                                        break;
                                    case 2 :
                                        DebugEnterAlt(2);
                                        // PLSQLALLV1.g:4305:6: evalname_key d= argument
                                        {
                                            DebugLocation(4305, 6);
                                            // EVALNAME followed by an expression that computes the
                                            // name.
                                            PushFollow(Follow._evalname_key_in_standard_function54175);
                                            evalname_key();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(4307, 7);
                                            PushFollow(Follow._argument_in_standard_function54181);
                                            xmlpiArgument = argument();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(4309, 5);
                                            if (state.backtracking == 0) 
                                            {
                                                // Only the EVALNAME form contributes a name entry to
                                                // functionArgumentList.
                                                AddFunctionArgumentToExpressionList(ref functionArgumentList,(xmlpiArgument!=null?xmlpiArgument.expLinks:default(PlSqlExpressionDetails)));
                                            }

                                        }
                                        break;

                                }

                                DebugLocation(4313, 3);
                                // PLSQLALLV1.g:4313:3: ( COMMA d= argument )?
                                int alt1944 = 2;
                                // An optional ', value' part, taken when the next token is COMMA.
                                int LA1944_0 = input.LA(1);
                                if (LA1944_0 == COMMA)
                                {
                                    alt1944 = 1;
                                }
                                switch (alt1944) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        // PLSQLALLV1.g:4313:4: COMMA d= argument
                                        {
                                            DebugLocation(4313, 4);
                                            Match(input, COMMA, Follow._COMMA_in_standard_function54220); if (state.failed) return retval;
                                            DebugLocation(4315, 5);
                                            PushFollow(Follow._argument_in_standard_function54226);
                                            xmlpiValue = argument();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(4317, 5);
                                            if (state.backtracking == 0) 
                                            {
                                                // The value becomes the next entry, after the
                                                // EVALNAME entry if there is one.
                                                AddFunctionArgumentToExpressionList(ref functionArgumentList,(xmlpiValue!=null?xmlpiValue.expLinks:default(PlSqlExpressionDetails)));
                                            }

                                        }
                                        break;

                                }

                                DebugLocation(4322, 3);
                                // Closes XMLPI's parentheses.
                                Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_standard_function54244); if (state.failed) return retval;
                                DebugLocation(4324, 13);
                                // An optional '.' member part, taken when the next token is
                                // PERIOD.
                                int alt1945 = 2;
                                int LA1945_0 = input.LA(1);
                                if (LA1945_0 == PERIOD)
                                {
                                    alt1945 = 1;
                                }
                                switch (alt1945) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        // PLSQLALLV1.g:4324:13: ( '.' general_element_part )?
                                        {
                                            DebugLocation(4324, 13);
                                            Match(input, PERIOD, Follow._PERIOD_in_standard_function54259); if (state.failed) return retval;
                                            DebugLocation(4326, 6);
                                            PushFollow(Follow._general_element_part_in_standard_function54265);
                                            xmlpiElementPart = general_element_part();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(4328, 6);
                                            if (state.backtracking == 0) 
                                            {
                                                // The member part's links follow the XMLPI link in
                                                // bindVariableLinks.
                                                AddGeneralElementPartToBindVariable(
                                                                                    bindVariableLinks,(xmlpiElementPart!=null?xmlpiElementPart.expLinks:default(PlSqlExpressionDetails)));
                                            }

                                        }
                                        break;

                                }

                                DebugLocation(4331, 3);
                                if (state.backtracking == 0) 
                                {
                                    // Builds the details. In the NAME form, functionArgumentList
                                    // holds at most the value entry.
                                    CreateExpressionDetailsForStandardFunction(ref retval.expLinks,
                                                    bindVariableLinks, functionArgumentList);
                                }

                            }
                            break;
                        case 21 :
                            DebugEnterAlt(21);
                            {
                                DebugLocation(4335, 3);
                                PushFollow(Follow._xmlquery_key_in_standard_function54298);
                                // Case 21, XMLQUERY: the key, '(', an argument, an optional
                                // PASSING, RETURNING CONTENT, an optional NULL ON EMPTY, ')', then
                                // an optional member part.
                                xmlqueryKey = xmlquery_key();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(4337, 3);
                                if (state.backtracking == 0) 
                                {
                                    // The XMLQUERY key's link becomes the first entry of
                                    // bindVariableLinks.
                                    link = CreateLink(xmlqueryKey, (ParserV2.Model.VEPlSqlServerLink)null);
                                    AddLinkToList(bindVariableLinks, link);
                                    functionLink = link;
                                }
                                DebugLocation(4340, 3);
                                Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_standard_function54315); if (state.failed) return retval;
                                DebugLocation(4343, 4);
                                PushFollow(Follow._argument_in_standard_function54338);
                                // The XQuery expression argument.
                                xmlqueryArgument = argument();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(4345, 5);
                                if (state.backtracking == 0) 
                                {
                                    // Becomes entry 0 of functionArgumentList.
                                    AddFunctionArgumentToExpressionList(ref functionArgumentList,(xmlqueryArgument!=null?xmlqueryArgument.expLinks:default(PlSqlExpressionDetails))); 
                                }
                                DebugLocation(4348, 3);
                                // PASSING is taken only when the next identifier's text is
                                // passing.
                                int alt1946 = 2;
                                int LA1946_0 = input.LA(1);
                                if (LA1946_0 == REGULAR_ID && input.LT(1).getText().equalsIgnoreCase("passing"))
                                {
                                    alt1946 = 1;
                                }
                                switch (alt1946) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        // PLSQLALLV1.g:4348:3: ( xml_passing_clause )?
                                        {
                                            DebugLocation(4348, 3);
                                            PushFollow(Follow._xml_passing_clause_in_standard_function54363);
                                            xmlqueryPassing = xml_passing_clause();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(4348, 24);
                                            if (state.backtracking == 0) 
                                            {
                                                // The passing clause's details become the next
                                                // entry.
                                                AddFunctionArgumentToExpressionList(ref functionArgumentList,(xmlqueryPassing!=null?xmlqueryPassing.expLinks:default(PlSqlExpressionDetails)));
                                            }

                                        }
                                        break;

                                }

                                DebugLocation(4353, 3);
                                // RETURNING CONTENT is required here and has no lookahead test. If
                                // it is missing, returning_key reports the error.
                                PushFollow(Follow._returning_key_in_standard_function54385);
                                returning_key();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(4354, 13);
                                PushFollow(Follow._content_key_in_standard_function54387);
                                content_key();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(4355, 6);
                                // NULL ON EMPTY is taken only when the next token is
                                // SQL92_RESERVED_NULL. All three keywords are then required and
                                // add no links.
                                int alt1947 = 2;
                                int LA1947_0 = input.LA(1);
                                if (LA1947_0 == SQL92_RESERVED_NULL)
                                {
                                    alt1947 = 1;
                                }
                                switch (alt1947) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        {
                                            DebugLocation(4355, 6);
                                            PushFollow(Follow._null_key_in_standard_function54390);
                                            null_key();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(4357, 8);
                                            PushFollow(Follow._on_key_in_standard_function54392);
                                            on_key();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(4359, 8);
                                            PushFollow(Follow._empty_key_in_standard_function54394);
                                            empty_key();
                                            PopFollow();
                                            if (state.failed) return retval;

                                        }
                                        break;

                                }

                                DebugLocation(4362, 3);
                                // Closes XMLQUERY's parentheses.
                                Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_standard_function54410); if (state.failed) return retval;
                                DebugLocation(4364, 13);
                                // An optional '.' member part, taken when the next token is
                                // PERIOD.
                                int alt1948 = 2;
                                int LA1948_0 = input.LA(1);
                                if (LA1948_0 == PERIOD)
                                {
                                    alt1948 = 1;
                                }
                                switch (alt1948) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        // PLSQLALLV1.g:4364:13: ( '.' general_element_part )?
                                        {
                                            DebugLocation(4364, 13);
                                            Match(input, PERIOD, Follow._PERIOD_in_standard_function54425); if (state.failed) return retval;
                                            DebugLocation(4366, 6);
                                            PushFollow(Follow._general_element_part_in_standard_function54431);
                                            xmlqueryElementPart = general_element_part();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(4368, 6);
                                            if (state.backtracking == 0) 
                                            {
                                                // The member part's links follow the XMLQUERY link
                                                // in bindVariableLinks.
                                                AddGeneralElementPartToBindVariable(
                                                                                    bindVariableLinks,(xmlqueryElementPart!=null?xmlqueryElementPart.expLinks:default(PlSqlExpressionDetails)));
                                            }

                                        }
                                        break;

                                }

                                DebugLocation(4371, 3);
                                if (state.backtracking == 0) 
                                {
                                    // Builds the details from the two lists.
                                    CreateExpressionDetailsForStandardFunction(ref retval.expLinks,
                                                    bindVariableLinks, functionArgumentList);
                                }

                            }
                            break;
                        case 22 :
                            DebugEnterAlt(22);
                            // PLSQLALLV1.g:4376:3: xmlroot_key '(' d= argument COMMA d= xmlroot_param_version_part ( COMMA xmlroot_param_standalone_part )? ')' ( '.' general_element_part )?
                            {
                                DebugLocation(4376, 3);
                                PushFollow(Follow._xmlroot_key_in_standard_function54468);
                                // Case 22, XMLROOT: the key, '(', an argument, a comma, a version
                                // part, an optional standalone part, ')', then an optional member
                                // part.
                                xmlrootKey = xmlroot_key();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(4378, 3);
                                if (state.backtracking == 0) 
                                {
                                    // The XMLROOT key's link becomes the first entry of
                                    // bindVariableLinks.
                                    link = CreateLink(xmlrootKey, (ParserV2.Model.VEPlSqlServerLink)null);
                                    AddLinkToList(bindVariableLinks, link);
                                    functionLink = link;
                                }
                                DebugLocation(4380, 3);
                                Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_standard_function54485); if (state.failed) return retval;
                                DebugLocation(4382, 5);
                                PushFollow(Follow._argument_in_standard_function54506);
                                // The XML value argument.
                                xmlrootArgument = argument();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(4384, 5);
                                if (state.backtracking == 0) 
                                {
                                    // Becomes entry 0 of functionArgumentList.
                                    AddFunctionArgumentToExpressionList(ref functionArgumentList,(xmlrootArgument!=null?xmlrootArgument.expLinks:default(PlSqlExpressionDetails))); 
                                }
                                DebugLocation(4386, 5);
                                // The comma and version part are required. XMLROOT with only one
                                // argument fails at this match.
                                Match(input, COMMA, Follow._COMMA_in_standard_function54524); if (state.failed) return retval;
                                DebugLocation(4388, 4);
                                PushFollow(Follow._xmlroot_param_version_part_in_standard_function54530);
                                // The VERSION part.
                                xmlrootVersion = xmlroot_param_version_part();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(4390, 4);
                                if (state.backtracking == 0) 
                                {
                                    // The version part's details become entry 1 of
                                    // functionArgumentList.
                                    AddFunctionArgumentToExpressionList(ref functionArgumentList,(xmlrootVersion!=null?xmlrootVersion.expLinks:default(PlSqlExpressionDetails))); 
                                }
                                DebugLocation(4392, 3);
                                // ', STANDALONE ...' is taken when the next token is COMMA. Its
                                // result is not kept, so it adds no entry.
                                int alt1949 = 2;
                                int LA1949_0 = input.LA(1);
                                if (LA1949_0 == COMMA)
                                {
                                    alt1949 = 1;
                                }
                                switch (alt1949) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        // PLSQLALLV1.g:4392:4: ( COMMA xmlroot_param_standalone_part )?
                                        {
                                            DebugLocation(4392, 4);
                                            Match(input, COMMA, Follow._COMMA_in_standard_function54555); if (state.failed) return retval;
                                            DebugLocation(4394, 6);
                                            PushFollow(Follow._xmlroot_param_standalone_part_in_standard_function54557);
                                            xmlroot_param_standalone_part();
                                            PopFollow();
                                            if (state.failed) return retval;

                                        }
                                        break;

                                }

                                DebugLocation(4396, 3);
                                // Closes XMLROOT's parentheses.
                                Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_standard_function54573); if (state.failed) return retval;
                                DebugLocation(4398, 13);
                                // An optional '.' member part, taken when the next token is
                                // PERIOD.
                                int alt1950 = 2;
                                int LA1950_0 = input.LA(1);
                                if (LA1950_0 == PERIOD)
                                {
                                    alt1950 = 1;
                                }
                                switch (alt1950) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        // PLSQLALLV1.g:4398:13: ( '.' general_element_part )?
                                        {
                                            DebugLocation(4398, 13);
                                            Match(input, PERIOD, Follow._PERIOD_in_standard_function54588); if (state.failed) return retval;
                                            DebugLocation(4400, 6);
                                            PushFollow(Follow._general_element_part_in_standard_function54594);
                                            xmlrootElementPart = general_element_part();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(4402, 6);
                                            if (state.backtracking == 0) 
                                            {
                                                // The member part's links follow the XMLROOT link in
                                                // bindVariableLinks.
                                                AddGeneralElementPartToBindVariable(
                                                                                    bindVariableLinks,(xmlrootElementPart!=null?xmlrootElementPart.expLinks:default(PlSqlExpressionDetails)));
                                            }

                                        }
                                        break;

                                }

                                DebugLocation(4405, 3);
                                if (state.backtracking == 0) 
                                {
                                    // Builds the details, with the value and version entries in
                                    // that order.
                                    CreateExpressionDetailsForStandardFunction(ref retval.expLinks,
                                                    bindVariableLinks, functionArgumentList);
                                }

                            }
                            break;
                        case 23 :
                            DebugEnterAlt(23);
                            {
                                DebugLocation(4410, 3);
                                PushFollow(Follow._xmlserialize_key_in_standard_function54631);
                                // Case 23, XMLSERIALIZE: the key, '(', DOCUMENT or CONTENT, an
                                // argument, then optional AS type, ENCODING, VERSION, indent and
                                // HIDE or SHOW DEFAULTS parts in that fixed order, ')', and an
                                // optional member part.
                                xmlserializeKey = xmlserialize_key();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(4412, 4);
                                if (state.backtracking == 0) 
                                {
                                    // The XMLSERIALIZE key's link becomes the first entry of
                                    // bindVariableLinks.
                                    link = CreateLink(xmlserializeKey, (ParserV2.Model.VEPlSqlServerLink)null);
                                    AddLinkToList(bindVariableLinks, link);
                                    functionLink = link;
                                }
                                DebugLocation(4414, 3);
                                Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_standard_function54647); if (state.failed) return retval;
                                DebugLocation(4416, 5);
                                // DOCUMENT or CONTENT is required. Any other token is a syntax
                                // error for decision 1951, or sets the failed flag while
                                // backtracking.
                                int alt1951 = 2;
                                int LA1951_0 = input.LA(1);
                                if (LA1951_0 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("document") || input.LT(1).getText().equalsIgnoreCase("content")))
                                {
                                    int LA1951_1 = input.LA(2);
                                    if (input.LT(1).getText().equalsIgnoreCase("document"))
                                    {
                                        alt1951 = 1;
                                    }
                                    else if (input.LT(1).getText().equalsIgnoreCase("content"))
                                    {
                                        alt1951 = 2;
                                    }
                                    else
                                    {
                                        if (state.backtracking > 0) {state.failed = true; return retval;}
                                        NoViableAltException nvae1951 = new NoViableAltException("", 1951, 1, input);
                                        DebugRecognitionException(nvae1951);
                                        throw nvae1951;
                                    }
                                }
                                else
                                {
                                    if (state.backtracking > 0) {state.failed = true; return retval;}
                                    NoViableAltException nvae1951 = new NoViableAltException("", 1951, 0, input);
                                    DebugRecognitionException(nvae1951);
                                    throw nvae1951;
                                }
                                switch (alt1951) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        // PLSQLALLV1.g:4416:6: document_key
                                        {
                                            DebugLocation(4416, 6);
                                            PushFollow(Follow._document_key_in_standard_function54666);
                                            document_key();
                                            PopFollow();
                                            if (state.failed) return retval;

                                        }
                                        break;
                                    case 2 :
                                        DebugEnterAlt(2);
                                        // PLSQLALLV1.g:4417:9: content_key
                                        {
                                            DebugLocation(4417, 9);
                                            PushFollow(Follow._content_key_in_standard_function54668);
                                            content_key();
                                            PopFollow();
                                            if (state.failed) return retval;

                                        }
                                        break;

                                }

                                DebugLocation(4421, 4);
                                PushFollow(Follow._argument_in_standard_function54691);
                                // The XML value to serialise.
                                xmlserializeArgument = argument();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(4423, 5);
                                if (state.backtracking == 0) 
                                {
                                    // Becomes entry 0 of functionArgumentList.
                                    AddFunctionArgumentToExpressionList(ref functionArgumentList,(xmlserializeArgument!=null?xmlserializeArgument.expLinks:default(PlSqlExpressionDetails))); 
                                }
                                DebugLocation(4425, 3);
                                // AS type is taken only when the next token is SQL92_RESERVED_AS.
                                // The type spec is not an argument entry; it is passed to the
                                // final build instead.
                                int alt1952 = 2;
                                int LA1952_0 = input.LA(1);
                                if (LA1952_0 == SQL92_RESERVED_AS)
                                {
                                    alt1952 = 1;
                                }
                                switch (alt1952) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        // PLSQLALLV1.g:4425:3: ( as_key type_spec )?
                                        {
                                            DebugLocation(4425, 3);
                                            PushFollow(Follow._as_key_in_standard_function54706);
                                            as_key();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(4427, 4);
                                            PushFollow(Follow._type_spec_in_standard_function54712);
                                            xmlserializeTypeSpec = type_spec();
                                            PopFollow();
                                            if (state.failed) return retval;

                                        }
                                        break;

                                }

                                DebugLocation(4432, 3);
                                int alt1953 = 2;
                                int LA1953_0 = input.LA(1);
                                // The first check lists every word that may come next. Of them,
                                // only encoding selects the encoding part, so VERSION or INDENT
                                // here skips ahead to the later tests.
                                if (LA1953_0 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("version") || input.LT(1).getText().equalsIgnoreCase("hide") || input.LT(1).getText().equalsIgnoreCase("indent") || input.LT(1).getText().equalsIgnoreCase("show") || input.LT(1).getText().equalsIgnoreCase("no") || input.LT(1).getText().equalsIgnoreCase("encoding")))
                                {
                                    int LA1953_1 = input.LA(2);
                                    if (input.LT(1).getText().equalsIgnoreCase("encoding"))
                                    {
                                        alt1953 = 1;
                                    }
                                }
                                switch (alt1953) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        // PLSQLALLV1.g:4432:3: ( e= xmlserialize_param_enconding_part )?
                                        {
                                            DebugLocation(4432, 4);
                                            PushFollow(Follow._xmlserialize_param_enconding_part_in_standard_function54739);
                                            xmlserializeEncoding = xmlserialize_param_enconding_part();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(4432, 51);
                                            if (state.backtracking == 0) 
                                            {
                                                // The encoding part's details become the next
                                                // argument entry.
                                                AddFunctionArgumentToExpressionList(ref functionArgumentList,(xmlserializeEncoding!=null?xmlserializeEncoding.expLinks:default(PlSqlExpressionDetails))); 
                                            }

                                        }
                                        break;

                                }

                                DebugLocation(4434, 3);
                                int alt1954 = 2;
                                int LA1954_0 = input.LA(1);
                                // VERSION is taken when the identifier reads version and the next
                                // token is either another listed word or a token that can start an
                                // argument. VERSION '1.0' qualifies through the second test. A
                                // bare INDENT here does not select this part.
                                if (LA1954_0 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("version") || input.LT(1).getText().equalsIgnoreCase("hide") || input.LT(1).getText().equalsIgnoreCase("indent") || input.LT(1).getText().equalsIgnoreCase("show") || input.LT(1).getText().equalsIgnoreCase("no")))
                                {
                                    int LA1954_1 = input.LA(2);
                                    if (LA1954_1 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("version") || input.LT(1).getText().equalsIgnoreCase("hide") || input.LT(1).getText().equalsIgnoreCase("indent") || input.LT(1).getText().equalsIgnoreCase("show") || input.LT(1).getText().equalsIgnoreCase("no")))
                                    {
                                        int LA1954_2 = input.LA(3);
                                        if (input.LT(1).getText().equalsIgnoreCase("version"))
                                        {
                                            alt1954 = 1;
                                        }
                                    }
                                    else if ((LA1954_1 == 6 || LA1954_1 == 12 || LA1954_1 == 16 || LA1954_1 == 18 || LA1954_1 == 20 || LA1954_1 == 24 || LA1954_1 == 33 || LA1954_1 == 45 || LA1954_1 == 51 || LA1954_1 == 55 || LA1954_1 == 59 || LA1954_1 == 67
                                        || (LA1954_1 >= PLSQL_NON_RESERVED_PIVOT && LA1954_1 <= PLSQL_NON_RESERVED_UNPIVOT)
                                        || LA1954_1 == 79 || LA1954_1 == 81 || LA1954_1 == 93 || LA1954_1 == 104 || LA1954_1 == 135 || LA1954_1 == 138 || LA1954_1 == 144
                                        || (LA1954_1 >= SQL92_RESERVED_CURRENT && LA1954_1 <= SQL92_RESERVED_DATE)
                                        || (LA1954_1 >= SQL92_RESERVED_DEFAULT && LA1954_1 <= SQL92_RESERVED_DELETE)
                                        || LA1954_1 == SQL92_RESERVED_DISTINCT
                                        || (LA1954_1 >= SQL92_RESERVED_END && LA1954_1 <= SQL92_RESERVED_FETCH)
                                        || LA1954_1 == SQL92_RESERVED_NULL
                                        || (LA1954_1 >= SQL92_RESERVED_PRIOR && LA1954_1 <= SQL92_RESERVED_PROCEDURE)
                                        || LA1954_1 == 191 || LA1954_1 == 196 || LA1954_1 == 198 || LA1954_1 == UNSIGNED_INTEGER)
                                        && input.LT(1).getText().equalsIgnoreCase("version"))
                                    {
                                        alt1954 = 1;
                                    }
                                }
                                switch (alt1954) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        // PLSQLALLV1.g:4434:4: ( xmlserialize_param_version_part )?
                                        {
                                            DebugLocation(4434, 4);
                                            PushFollow(Follow._xmlserialize_param_version_part_in_standard_function54766);
                                            xmlserializeVersion = xmlserialize_param_version_part();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(4434, 37);
                                            if (state.backtracking == 0) 
                                            {
                                                // The version part's details become the next
                                                // argument entry.
                                                AddFunctionArgumentToExpressionList(ref functionArgumentList,(xmlserializeVersion!=null?xmlserializeVersion.expLinks:default(PlSqlExpressionDetails))); 
                                            }

                                        }
                                        break;

                                }

                                DebugLocation(4436, 3);
                                int alt1955 = 2;
                                int LA1955_0 = input.LA(1);
                                // The indent part is taken for NO followed by a listed word, for
                                // example NO INDENT. It is also taken for INDENT followed by
                                // another listed word, by ')', or by SQL92_RESERVED_SIZE, as in
                                // INDENT SIZE = 2.
                                if (LA1955_0 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("hide") || input.LT(1).getText().equalsIgnoreCase("indent") || input.LT(1).getText().equalsIgnoreCase("show") || input.LT(1).getText().equalsIgnoreCase("no")))
                                {
                                    int LA1955_1 = input.LA(2);
                                    if (LA1955_1 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("hide") || input.LT(1).getText().equalsIgnoreCase("indent") || input.LT(1).getText().equalsIgnoreCase("show") || input.LT(1).getText().equalsIgnoreCase("no")))
                                    {
                                        int LA1955_2 = input.LA(3);
                                        if (input.LT(1).getText().equalsIgnoreCase("indent") || input.LT(1).getText().equalsIgnoreCase("no"))
                                        {
                                            alt1955 = 1;
                                        }
                                    }
                                    else if ((LA1955_1 == RIGHT_PAREN || LA1955_1 == SQL92_RESERVED_SIZE) && input.LT(1).getText().equalsIgnoreCase("indent"))
                                    {
                                        alt1955 = 1;
                                    }
                                }
                                switch (alt1955) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        // PLSQLALLV1.g:4436:4: ( xmlserialize_param_ident_part )?
                                        {
                                            DebugLocation(4436, 4);
                                            PushFollow(Follow._xmlserialize_param_ident_part_in_standard_function54793);
                                            xmlserializeIndent = xmlserialize_param_ident_part();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(4436, 35);
                                            if (state.backtracking == 0) 
                                            {
                                                // The indent part's details become the next argument
                                                // entry.
                                                AddFunctionArgumentToExpressionList(ref functionArgumentList,(xmlserializeIndent!=null?xmlserializeIndent.expLinks:default(PlSqlExpressionDetails))); 
                                            }

                                        }
                                        break;

                                }

                                DebugLocation(4438, 3);
                                int alt1957 = 2;
                                int LA1957_0 = input.LA(1);
                                // HIDE DEFAULTS or SHOW DEFAULTS is taken when the identifier
                                // reads hide or show.
                                if (LA1957_0 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("hide") || input.LT(1).getText().equalsIgnoreCase("show")))
                                {
                                    alt1957 = 1;
                                }
                                switch (alt1957) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        {
                                            // Chooses HIDE or SHOW by text. The test above already
                                            // ensured it is one of them.
                                            int alt1956 = 2;
                                            int LA1956_0 = input.LA(1);
                                            if (LA1956_0 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("hide") || input.LT(1).getText().equalsIgnoreCase("show")))
                                            {
                                                int LA1956_1 = input.LA(2);
                                                if (input.LT(1).getText().equalsIgnoreCase("hide"))
                                                {
                                                    alt1956 = 1;
                                                }
                                                else if (input.LT(1).getText().equalsIgnoreCase("show"))
                                                {
                                                    alt1956 = 2;
                                                }
                                                else
                                                {
                                                    if (state.backtracking > 0) {state.failed = true; return retval;}
                                                    NoViableAltException nvae1956 = new NoViableAltException("", 1956, 1, input);
                                                    DebugRecognitionException(nvae1956);
                                                    throw nvae1956;
                                                }
                                            }
                                            else
                                            {
                                                if (state.backtracking > 0) {state.failed = true; return retval;}
                                                NoViableAltException nvae1956 = new NoViableAltException("", 1956, 0, input);
                                                DebugRecognitionException(nvae1956);
                                                throw nvae1956;
                                            }
                                            switch (alt1956) 
                                            {
                                                case 1 :
                                                    DebugEnterAlt(1);
                                                    {
                                                        DebugLocation(4440, 4);
                                                        PushFollow(Follow._hide_key_in_standard_function54817);
                                                        // Consumes HIDE. It adds no links.
                                                        hide_key();
                                                        PopFollow();
                                                        if (state.failed) return retval;

                                                    }
                                                    break;
                                                case 2 :
                                                    DebugEnterAlt(2);
                                                    // PLSQLALLV1.g:4443:4: show_key
                                                    {
                                                        DebugLocation(4443, 4);
                                                        PushFollow(Follow._show_key_in_standard_function54819);
                                                        // Consumes SHOW. It adds no links.
                                                        show_key();
                                                        PopFollow();
                                                        if (state.failed) return retval;

                                                    }
                                                    break;

                                            }

                                            DebugLocation(4445, 3);
                                            // DEFAULTS is required after HIDE or SHOW and adds no
                                            // links.
                                            PushFollow(Follow._defaults_key_in_standard_function54822);
                                            defaults_key();
                                            PopFollow();
                                            if (state.failed) return retval;
                                        }
                                        break;

                                }

                                DebugLocation(4447, 3);
                                // Closes XMLSERIALIZE's parentheses.
                                Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_standard_function54838); if (state.failed) return retval;
                                DebugLocation(4449, 13);
                                // An optional '.' member part, taken when the next token is
                                // PERIOD.
                                int alt1958 = 2;
                                int LA1958_0 = input.LA(1);
                                if (LA1958_0 == PERIOD)
                                {
                                    alt1958 = 1;
                                }
                                switch (alt1958) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        // PLSQLALLV1.g:4449:13: ( '.' general_element_part )?
                                        {
                                            DebugLocation(4449, 13);
                                            Match(input, PERIOD, Follow._PERIOD_in_standard_function54853); if (state.failed) return retval;
                                            DebugLocation(4451, 6);
                                            PushFollow(Follow._general_element_part_in_standard_function54859);
                                            xmlserializeElementPart = general_element_part();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(4453, 6);
                                            if (state.backtracking == 0) 
                                            {
                                                // The member part's links follow the XMLSERIALIZE
                                                // link in bindVariableLinks.
                                                AddGeneralElementPartToBindVariable(
                                                                                    bindVariableLinks,(xmlserializeElementPart!=null?xmlserializeElementPart.expLinks:default(PlSqlExpressionDetails)));
                                            }

                                        }
                                        break;

                                }

                                DebugLocation(4456, 3);
                                if (state.backtracking == 0) 
                                {
                                    // Builds the details and passes the AS type's name links when
                                    // the type was given, or a default list otherwise.
                                    CreateExpressionDetailsForStandardFunction(ref retval.expLinks,
                                                    bindVariableLinks, functionArgumentList, (null!=xmlserializeTypeSpec?xmlserializeTypeSpec.typeNameLinks:default(List<ParserV2.Model.VEPlSqlServerLink>)));
                                }

                            }
                            break;
                        case 24 :
                            DebugEnterAlt(24);
                            {
                                DebugLocation(4459, 3);
                                PushFollow(Follow._xmltable_key_in_standard_function54893);
                                // Case 24, XMLTABLE: the key, '(', an optional XMLNAMESPACES
                                // clause, an argument, an optional PASSING, an optional COLUMNS
                                // part, ')', then an optional member part.
                                xmltableKey = xmltable_key();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(4461, 4);
                                if (state.backtracking == 0) 
                                {
                                    // The XMLTABLE key's link becomes the first entry of
                                    // bindVariableLinks.
                                    link = CreateLink(xmltableKey, (ParserV2.Model.VEPlSqlServerLink)null);
                                    AddLinkToList(bindVariableLinks, link);
                                    functionLink = link;
                                }
                                DebugLocation(4463, 3);
                                Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_standard_function54910); if (state.failed) return retval;
                                DebugLocation(4465, 3);
                                // XMLNAMESPACES is taken only when the identifier reads
                                // xmlnamespaces. Its result is not kept, so it adds no entry.
                                int alt1959 = 2;
                                int LA1959_0 = input.LA(1);
                                if (LA1959_0 == REGULAR_ID)
                                {
                                    int LA1959_1 = input.LA(2);
                                    if (input.LT(1).getText().equalsIgnoreCase("xmlnamespaces"))
                                    {
                                        alt1959 = 1;
                                    }
                                }
                                switch (alt1959) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        // PLSQLALLV1.g:4465:3: ( xml_namespaces_clause )?
                                        {
                                            DebugLocation(4465, 3);
                                            PushFollow(Follow._xml_namespaces_clause_in_standard_function54928);
                                            xml_namespaces_clause();
                                            PopFollow();
                                            if (state.failed) return retval;

                                        }
                                        break;

                                }

                                DebugLocation(4467, 3);
                                PushFollow(Follow._argument_in_standard_function54951);
                                // The row-generating XQuery argument.
                                xmltableArgument = argument();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(4469, 5);
                                if (state.backtracking == 0) 
                                {
                                    // Becomes entry 0 of functionArgumentList.
                                    AddFunctionArgumentToExpressionList(ref functionArgumentList,(xmltableArgument!=null?xmltableArgument.expLinks:default(PlSqlExpressionDetails))); 
                                }
                                DebugLocation(4471, 3);
                                int alt1960 = 2;
                                int LA1960_0 = input.LA(1);
                                // The first check admits columns as well as passing, but only
                                // passing selects this part. A COLUMNS part with no PASSING before
                                // it skips straight to the columns test.
                                if (LA1960_0 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("columns") || input.LT(1).getText().equalsIgnoreCase("passing")))
                                {
                                    int LA1960_1 = input.LA(2);
                                    if (input.LT(1).getText().equalsIgnoreCase("passing"))
                                    {
                                        alt1960 = 1;
                                    }
                                }
                                switch (alt1960) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        // PLSQLALLV1.g:4471:3: ( xml_passing_clause )?
                                        {
                                            DebugLocation(4471, 3);
                                            PushFollow(Follow._xml_passing_clause_in_standard_function54977);
                                            xmltablePassing = xml_passing_clause();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(4471, 24);
                                            if (state.backtracking == 0) 
                                            {
                                                // The passing clause's details become the next
                                                // argument entry.
                                                AddFunctionArgumentToExpressionList(ref functionArgumentList,(xmltablePassing!=null?xmltablePassing.expLinks:default(PlSqlExpressionDetails))); 
                                            }

                                        }
                                        break;

                                }

                                DebugLocation(4473, 3);
                                int alt1961 = 2;
                                int LA1961_0 = input.LA(1);
                                // The COLUMNS part is taken when the identifier reads columns. Its
                                // column definitions are parsed, but their results are not kept,
                                // so they add no links.
                                if (LA1961_0 == REGULAR_ID && input.LT(1).getText().equalsIgnoreCase("columns"))
                                {
                                    alt1961 = 1;
                                }
                                switch (alt1961) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        {
                                            DebugLocation(4473, 3);
                                            PushFollow(Follow._columns_key_in_standard_function55000);
                                            columns_key();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(4475, 4);
                                            PushFollow(Follow._xml_table_column_in_standard_function55002);
                                            xml_table_column();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(4477, 4);
                                            while (input.LA(1) == COMMA)
                                            {
                                                Match(input, COMMA, Follow._COMMA_in_standard_function55005); if (state.failed) return retval;
                                                DebugLocation(4479, 5);
                                                PushFollow(Follow._xml_table_column_in_standard_function55007);
                                                xml_table_column();
                                                PopFollow();
                                                if (state.failed) return retval;
                                            }

                                        }
                                        break;

                                }

                                DebugLocation(4482, 3);
                                // Closes XMLTABLE's parentheses.
                                Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_standard_function55024); if (state.failed) return retval;
                                DebugLocation(4484, 13);
                                // An optional '.' member part, taken when the next token is
                                // PERIOD.
                                int alt1962 = 2;
                                int LA1962_0 = input.LA(1);
                                if (LA1962_0 == PERIOD)
                                {
                                    alt1962 = 1;
                                }
                                switch (alt1962) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        // PLSQLALLV1.g:4484:13: ( '.' general_element_part )?
                                        {
                                            DebugLocation(4484, 13);
                                            Match(input, PERIOD, Follow._PERIOD_in_standard_function55039); if (state.failed) return retval;
                                            DebugLocation(4486, 6);
                                            PushFollow(Follow._general_element_part_in_standard_function55045);
                                            xmltableElementPart = general_element_part();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(4488, 6);
                                            if (state.backtracking == 0) 
                                            {
                                                // The member part's links follow the XMLTABLE link
                                                // in bindVariableLinks.
                                                AddGeneralElementPartToBindVariable(
                                                                                    bindVariableLinks,(xmltableElementPart!=null?xmltableElementPart.expLinks:default(PlSqlExpressionDetails)));
                                            }

                                        }
                                        break;

                                }

                                DebugLocation(4491, 3);
                                if (state.backtracking == 0) 
                                {
                                    // Builds the details from the argument and passing entries.
                                    CreateExpressionDetailsForStandardFunction(ref retval.expLinks,
                                                    bindVariableLinks, functionArgumentList);
                                }

                            }
                            break;
                        case 25 :
                            DebugEnterAlt(25);
                            {
                                DebugLocation(4496, 3);
                                PushFollow(Follow._json_value_key_in_standard_function55079);
                                // Case 25, JSON_VALUE: the key, '(', an argument, an optional
                                // FORMAT JSON, an optional RETURNING clause, further
                                // comma-separated arguments each with an optional RETURNING
                                // clause, then ')'.
                                jsonValueKey = json_value_key();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(4498, 3);
                                if (state.backtracking == 0) 
                                {
                                    // Adds the JSON_VALUE entry without keeping its link and types
                                    // the expression as a string. linkForStandardFunction stays
                                    // null in this branch.
                                    CreateExpressionDetailsForStandardFunction(ref retval.expLinks, jsonValueKey);
                                    SetExpressionTypeLinkToString(retval.expLinks);
                                }
                                DebugLocation(4501, 3);
                                // JSON_VALUE matches its own '('.
                                Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_standard_function55096); if (state.failed) return retval;
                                DebugLocation(4503, 5);
                                PushFollow(Follow._argument_in_standard_function55133);
                                // The JSON source argument.
                                jsonValueArgument = argument();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(4505, 5);
                                if (state.backtracking == 0) 
                                {
                                    // Merged straight into the call's details. No parameter links
                                    // are attached in this branch.
                                    MergePlSqlExpressionDetails(ref retval.expLinks, (jsonValueArgument!=null?jsonValueArgument.expLinks:default(PlSqlExpressionDetails)));
                                }
                                DebugLocation(4507, 3);
                                // The FORMAT JSON part is chosen only by token type: any
                                // identifier next is handed to format_key and json_key. Those
                                // rules then report an error if the words are not FORMAT JSON.
                                int alt1963 = 2;
                                int LA1963_0 = input.LA(1);
                                if (LA1963_0 == REGULAR_ID)
                                {
                                    alt1963 = 1;
                                }
                                switch (alt1963) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        {
                                            DebugLocation(4507, 3);
                                            PushFollow(Follow._format_key_in_standard_function55139);
                                            format_key();
                                            PopFollow();
                                            if (state.failed) return retval;
                                            DebugLocation(4508, 13);
                                            PushFollow(Follow._json_key_in_standard_function55141);
                                            json_key();
                                            PopFollow();
                                            if (state.failed) return retval;

                                        }
                                        break;

                                }

                                DebugLocation(4511, 3);
                                int alt1964 = 2;
                                int LA1964_0 = input.LA(1);
                                // A RETURNING clause is taken when the next token is
                                // PLSQL_RESERVED_RETURNING and synpred379 confirms the clause
                                // parses. Its result adds no links.
                                if (LA1964_0 == PLSQL_RESERVED_RETURNING && EvaluatePredicate(synpred379_PLSQLALLV1_fragment))
                                {
                                    alt1964 = 1;
                                }
                                switch (alt1964) 
                                {
                                    case 1 :
                                        DebugEnterAlt(1);
                                        {
                                            DebugLocation(4511, 3);
                                            PushFollow(Follow._json_value_returning_clause_in_standard_function55152);
                                            json_value_returning_clause();
                                            PopFollow();
                                            if (state.failed) return retval;

                                        }
                                        break;

                                }

                                DebugLocation(4513, 3);
                                // Further arguments after commas, each merged in turn. A RETURNING
                                // clause may follow any of them, under its own predicate
                                // synpred380.
                                while (true)
                                {
                                    int alt1965 = 2;
                                    int LA1965_0 = input.LA(1);
                                    if ((LA1965_0 == COMMA))
                                    {
                                        alt1965 = 1;
                                    }

                                    if (alt1965 != 1)
                                        break;

                                    DebugEnterAlt(1);
                                    DebugLocation(4516, 6);
                                    // Consumes the comma before the next argument.
                                    Match(input, COMMA, Follow._COMMA_in_standard_function55164); if (state.failed) return retval;
                                    DebugLocation(4518, 4);
                                    PushFollow(Follow._argument_in_standard_function55171);
                                    nextJsonValueArgument = argument();
                                    PopFollow();
                                    if (state.failed) return retval;
                                    DebugLocation(4518, 11);
                                    if (state.backtracking == 0) 
                                    {
                                        // Each later argument's details are merged after the
                                        // earlier ones.
                                        MergePlSqlExpressionDetails(ref retval.expLinks, (nextJsonValueArgument!=null?nextJsonValueArgument.expLinks:default(PlSqlExpressionDetails)));
                                    }
                                    DebugLocation(4520, 4);
                                    int alt1966 = 2;
                                    int LA1966_0 = input.LA(1);
                                    // Same RETURNING test as after the first argument, with its
                                    // own predicate.
                                    if (LA1966_0 == PLSQL_RESERVED_RETURNING && EvaluatePredicate(synpred380_PLSQLALLV1_fragment))
                                    {
                                        alt1966 = 1;
                                    }
                                    switch (alt1966) 
                                    {
                                        case 1 :
                                            DebugEnterAlt(1);
                                            {
                                                DebugLocation(4520, 4);
                                                PushFollow(Follow._json_value_returning_clause_in_standard_function55182);
                                                json_value_returning_clause();
                                                PopFollow();
                                                if (state.failed) return retval;

                                            }
                                            break;

                                    }
                                }

                                DebugLocation(4526, 3);
                                // Closes JSON_VALUE's parentheses.
                                Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_standard_function55202); if (state.failed) return retval;

                            }
                            break;
                        case 26 :
                            DebugEnterAlt(26);
                            // PLSQLALLV1.g:4529:3: json_query_clause
                            {
                                DebugLocation(4529, 3);
                                PushFollow(Follow._json_query_clause_in_standard_function55217);
                                // Cases 26 to 31 hand the whole call to one sub-rule, which was
                                // already confirmed by its syntactic predicate in the top-level
                                // decision. The branch merges the sub-rule's details and creates
                                // no function link, so linkForStandardFunction stays null.
                                jsonQueryClause = json_query_clause();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(4531, 3);
                                if (state.backtracking == 0) 
                                {
                                    // The JSON_QUERY clause's details are merged as they come.
                                    MergePlSqlExpressionDetails(ref retval.expLinks, (jsonQueryClause!=null?jsonQueryClause.expLinks:default(PlSqlExpressionDetails)));
                                }

                            }
                            break;
                        case 27 :
                            DebugEnterAlt(27);
                            // PLSQLALLV1.g:4535:3: json_mergepatch_clause
                            {
                                DebugLocation(4535, 3);
                                PushFollow(Follow._json_mergepatch_clause_in_standard_function55245);
                                jsonMergepatchClause = json_mergepatch_clause();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(4538, 3);
                                if (state.backtracking == 0) 
                                {
                                    // The JSON_MERGEPATCH clause's details are merged as they
                                    // come.
                                    MergePlSqlExpressionDetails(ref retval.expLinks, (jsonMergepatchClause!=null?jsonMergepatchClause.expLinks:default(PlSqlExpressionDetails)));
                                }

                            }
                            break;
                        case 28 :
                            DebugEnterAlt(28);
                            // PLSQLALLV1.g:4542:4: json_arrayagg_clause
                            {
                                DebugLocation(4542, 4);
                                PushFollow(Follow._json_arrayagg_clause_in_standard_function55268);
                                jsonArrayaggClause = json_arrayagg_clause();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(4544, 3);
                                if (state.backtracking == 0) 
                                {
                                    // The JSON_ARRAYAGG clause's details are merged as they come.
                                    MergePlSqlExpressionDetails(ref retval.expLinks, (jsonArrayaggClause!=null?jsonArrayaggClause.expLinks:default(PlSqlExpressionDetails)));
                                }

                            }
                            break;
                        case 29 :
                            DebugEnterAlt(29);
                            // PLSQLALLV1.g:4548:3: to_function_clause
                            {
                                DebugLocation(4548, 3);
                                PushFollow(Follow._to_function_clause_in_standard_function55302);
                                toFunctionClause = to_function_clause();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(4550, 3);
                                if (state.backtracking == 0) 
                                {
                                    // The TO_TIMESTAMP, TO_NUMBER or TO_DATE clause's details are
                                    // merged as they come.
                                    MergePlSqlExpressionDetails(ref retval.expLinks, (toFunctionClause!=null?toFunctionClause.expLinks:default(PlSqlExpressionDetails)));
                                }

                            }
                            break;
                        case 30 :
                            DebugEnterAlt(30);
                            // PLSQLALLV1.g:4554:3: json_object_call
                            {
                                DebugLocation(4554, 3);
                                PushFollow(Follow._json_object_call_in_standard_function55320);
                                jsonObjectCall = json_object_call();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(4556, 3);
                                if (state.backtracking == 0) 
                                {
                                    // The JSON_OBJECT call's details are merged as they come.
                                    MergePlSqlExpressionDetails(ref retval.expLinks, (jsonObjectCall!=null?jsonObjectCall.expLinks:default(PlSqlExpressionDetails)));
                                }

                            }
                            break;
                        case 31 :
                            DebugEnterAlt(31);
                            // PLSQLALLV1.g:4560:3: json_array_clause
                            {
                                DebugLocation(4560, 3);
                                PushFollow(Follow._json_array_clause_in_standard_function55339);
                                jsonArrayClause = json_array_clause();
                                PopFollow();
                                if (state.failed) return retval;
                                DebugLocation(4562, 3);
                                if (state.backtracking == 0) 
                                {
                                    // The JSON or JSON_ARRAY clause's details are merged as they
                                    // come.
                                    MergePlSqlExpressionDetails(ref retval.expLinks, (jsonArrayClause!=null?jsonArrayClause.expLinks:default(PlSqlExpressionDetails)));
                                }

                            }
                            break;

                    }
                    // LT(-1) is the last consumed token, for example the closing ')' or the end of
                    // a trailing member part. Stop and Start together span the whole call.
                    retval.Stop = input.LT(-1);

                    // Final resolution runs only on the real parse, like every other action. It
                    // runs after the switch so that every branch's links and type settings are
                    // already in place.
                    if ( (state.backtracking == 0) )
                    {
                        DebugLocation(4570, 2);
                        // Resolves the function link built by the branch. The flag is true only
                        // after CAST or XMLCAST has made its target type the expression type. In
                        // branches that never assign linkForStandardFunction, the link passed here
                        // is null.
                        ResolveBuiltInFunction(linkForStandardFunction, hasExpressionTypeReferenceLink);
                        DebugLocation(4573, 2);
                        // Runs last, after any branch-specific type setting such as string,
                        // boolean, the argument's type or a target type. This is the final step
                        // that sets the expression's result type for the call.
                        SetExpressionTypeLinkForStandardFunction(retval.expLinks, expressionTypeReferenceLink);
                    }
                }
                catch (RecognitionException re) 
                {
                    // Outside backtracking, a syntax error inside the call is reported and the
                    // input is resynchronised. The rule then returns retval with whatever was
                    // gathered, instead of letting the exception reach the caller.
                    ReportError(re);
                    Recover(input,re);
                }
                finally 
                {
                    // Debug location for the rule's end. It runs whether or not an error was
                    // caught.
                    DebugLocation(4576, 4);

                }
            }
            finally
            {
                // TraceOut, LeaveRule and the leave hook mirror the three entry calls, in reverse
                // order. They run on every exit, including early returns on state.failed.
                TraceOut("standard_function", 872);
                LeaveRule("standard_function", 872);
                LeaveRule_standard_function();
            }
            DebugLocation(4579, 1);
            // Returns the scope on every path that does not throw, whether the call parsed fully,
            // partly or failed during backtracking. Callers check state.failed to tell these cases
            // apart.
            return retval;

        }
    }
}
