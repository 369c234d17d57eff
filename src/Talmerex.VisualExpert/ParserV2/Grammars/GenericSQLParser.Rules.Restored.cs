// Rules of GenericSQLParser that are called but were not shipped: sql (the entry rule GenericSqlParser
// calls), sqlQuery (CheckRemainingStatements), if_statement (sqlStmt) and expInternal (exp, expTail).
// expInternal follows the grammar text that DFA335 keeps in its Description (GenericSQLParser.DFA181-DFA253.cs,
// "1834:3: ( ( case_predicate )=> CASE ... )"), preceded by the prefix operators of expStart, which
// nothing else calls; its inner syntactic predicates are the shipped fragments synpred59/60/63/68/69.
// The links are built with the rule helpers of GenericSQLParser.Helpers.CreateFunctionLink-IsSqlStatementEx.cs/.Helpers.IsSqlStatement-GetNumericLink.cs the way the shipped rules
// build them (CreateExpressionLinks/CreateFunctionLink for dotted names, AddExpressionLinks for operands).
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System.Collections.Generic;
    using Antlr.Runtime;
    using Talmerex.VisualExpert.ParserManagerV2;
    using Talmerex.VisualExpert.ParserV2.Model;

    public partial class GenericSQLParser
    {
        // Recovery set of these rules: what ends an operand, a statement or the input.
        private static readonly BitSet RestoredRulesFollow = BuildRestoredRulesFollow();

        /// <summary>
        /// Built once by the static field initializer. Match uses this set when it tries
        /// single-token recovery, and PushFollow puts it on the follow stack that Recover reads to
        /// choose where to resume after an error. Because the set holds TokenTypes.EndOfRule, ANTLR
        /// also adds the follow set of the calling rule when it computes that resynchronisation
        /// point.
        /// </summary>
        private static BitSet BuildRestoredRulesFollow()
        {
            BitSet set = new BitSet();
            // The members are the closing brackets, the statement end, the end of input and
            // keywords that end an operand. FROM and AS are included so that recovery inside a
            // select-list expression stops before the FROM clause or an alias instead of consuming
            // them.
            foreach (int t in new[] { TokenTypes.EndOfRule, SEMI, COMMA, RPAREN, RSQUARE, RCURLY, THEN, ELSE, END, ENDIF, FROM, WHERE, AS })
            {
                set.Add(t);
            }
            return set;
        }

        /// <summary>
        /// Entry rule: statements, each optionally ended by semicolons, up to the end of the input.
        /// A statement the rules cannot read is reported and skipped up to the next semicolon, so
        /// the statements after it are still parsed.
        /// </summary>
        [GrammarRule("sql")]
        public void sql()
        {
            // Each EnterRule has a matching LeaveRule in the finally block, so the rule's entry
            // and exit stay paired even when an exception leaves the rule.
            EnterRule("sql", 1);
            try
            {
                // Each pass reads one statement. The only way out is the break at end of input; an
                // exception escaping the body also ends the rule through the catch below.
                while (true)
                {
                    // Leading or repeated semicolons are consumed here, so ";;SELECT 1;;" yields
                    // one statement and empty statements produce nothing.
                    while (input.LA(1) == SEMI)
                    {
                        Match(input, SEMI, RestoredRulesFollow);
                    }
                    if (input.LA(1) == TokenTypes.EndOfFile)
                    {
                        break;
                    }
                    // The token position before the statement is kept so the rule can tell
                    // afterwards whether sqlQuery consumed anything.
                    int start = input.Index;
                    // Every sub-rule call in these rules sits between PushFollow and PopFollow, so
                    // the follow stack stays balanced whether the call succeeds or recovers.
                    PushFollow(RestoredRulesFollow);
                    sqlQuery();
                    PopFollow();
                    // This runs after every statement, whether it parsed cleanly or not, and
                    // before the check below looks at the next token.
                    CheckRemainingStatements();
                    // After a statement only a semicolon or the end of input may follow. For
                    // "SELECT 1 ) ; SELECT 2" the stray ")" is reported, the input is skipped to
                    // the ";", and the next pass consumes that ";" and parses "SELECT 2".
                    if (input.LA(1) != TokenTypes.EndOfFile && input.LA(1) != SEMI)
                    {
                        // The statement stopped before a token no rule takes (or took nothing at all).
                        NoViableAltException nvae = new NoViableAltException("sql: statement expected", 1, 0, input);
                        // The error is reported without throwing, so the loop continues with the
                        // next statement. The exception only carries the current token for the
                        // message.
                        ReportError(nvae);
                        // If nothing was consumed, one token is consumed first. This guarantees
                        // every pass moves forward, so the loop cannot spin on the same token even
                        // when the skip below stops at once.
                        if (input.Index == start)
                        {
                            input.Consume();
                        }
                        SkipUntilSEMIOrEOF();
                    }
                }
                // This is reached only through the break taken when the next token is the end of
                // input, so the match always succeeds and the rule ends having read the whole
                // stream.
                Match(input, TokenTypes.EndOfFile, RestoredRulesFollow);
            }
            catch (RecognitionException re)
            {
                // Only an exception that escapes the loop gets here. After Recover the rule
                // returns, so statements after that point are not parsed.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("sql", 1);
            }
        }

        /// <summary>sqlQuery : sqlStmt ( SEMI )? ;</summary>
        [GrammarRule("sqlQuery")]
        private void sqlQuery()
        {
            // Rule index 2 pairs with the LeaveRule in the finally block.
            EnterRule("sqlQuery", 2);
            try
            {
                // The state.failed checks matter only while backtracking, when a syntactic
                // predicate is trying this path. There a mismatch sets the flag instead of
                // throwing, and returning at once lets the trial see the failure without consuming
                // more.
                PushFollow(RestoredRulesFollow);
                sqlStmt();
                PopFollow();
                if (state.failed) return;
                // The semicolon is optional, so the last statement of the input needs none. Any
                // further semicolons are consumed by the loop in sql.
                if (input.LA(1) == SEMI)
                {
                    Match(input, SEMI, RestoredRulesFollow); if (state.failed) return;
                }
            }
            catch (RecognitionException re)
            {
                // An error thrown inside the statement and not handled by a deeper rule is
                // reported here. sql then finds the token where recovery stopped and skips to the
                // next semicolon if needed.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("sqlQuery", 2);
            }
        }

        /// <summary>
        /// if_statement returns [ExpressionDetails] : IF exp THEN exp ( ELSEIF exp THEN exp )* ( ELSE exp )? ( ENDIF | END IF ) ;
        /// The links of every condition and branch are gathered for GenerateLinksForSPCall.
        /// </summary>
        [GrammarRule("if_statement")]
        private ExpressionDetails if_statement()
        {
            // This check sits before EnterRule and outside the try, so the exception goes straight
            // to the rule that started the trial. It applies only while backtracking; at top level
            // a missing IF is reported by the Match below through this rule's catch.
            if (state.backtracking > 0 && input.LA(1) != IF)
            {
                // Not an IF statement at all: the trial of this alternative fails outright (out of this
                // rule's recovery), so that sqlStmt's CallExpOnIfStatementFailure (an IF that is an
                // expression after all) does not make any expression statement parse as this alternative.
                throw new MismatchedTokenException(IF, input);
            }
            // Rule index 3 pairs with the LeaveRule in the finally block.
            EnterRule("if_statement", 3);
            // The details object is created before the try. The same object is returned on
            // success, on a failed trial or after recovery, so callers get whatever operand links
            // were gathered up to the error.
            ExpressionDetails expDetails = new ExpressionDetails();
            try
            {
                // For "IF a THEN b ELSEIF c THEN d ELSE e END IF", IfPart adds a and b, the loop
                // adds c and d, the ELSE branch adds e, and END IF closes the statement: five
                // operands in source order.
                Match(input, IF, RestoredRulesFollow); if (state.failed) return expDetails;
                if (!IfPart(expDetails)) return expDetails;
                // Any number of ELSEIF branches may follow, including none.
                while (input.LA(1) == ELSEIF)
                {
                    Match(input, ELSEIF, RestoredRulesFollow); if (state.failed) return expDetails;
                    if (!IfPart(expDetails)) return expDetails;
                }
                if (input.LA(1) == ELSE)
                {
                    Match(input, ELSE, RestoredRulesFollow); if (state.failed) return expDetails;
                    if (!AddOperand(expDetails)) return expDetails;
                }
                // The statement closes with either the two tokens END IF or the single token
                // ENDIF. Any other token falls to the ENDIF match, which reports the mismatch.
                if (input.LA(1) == END)
                {
                    Match(input, END, RestoredRulesFollow); if (state.failed) return expDetails;
                    Match(input, IF, RestoredRulesFollow); if (state.failed) return expDetails;
                }
                else
                {
                    Match(input, ENDIF, RestoredRulesFollow); if (state.failed) return expDetails;
                }
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("if_statement", 3);
            }
            // The result is returned even after recovery and holds the operands read so far.
            return expDetails;
        }

        // exp THEN exp, both added to expDetails; false when a step failed while backtracking.
        private bool IfPart(ExpressionDetails expDetails)
        {
            // The order is fixed: condition, THEN, result. The CASE WHEN branches and the IF
            // expression alternative use this too. On false the caller returns at once without
            // touching the input further.
            if (!AddOperand(expDetails)) return false;
            Match(input, THEN, RestoredRulesFollow); if (state.failed) return false;
            return AddOperand(expDetails);
        }

        // One exp whose links are added to expDetails; false when it failed while backtracking.
        private bool AddOperand(ExpressionDetails expDetails)
        {
            // Operand links are merged only when not backtracking. A predicate trial rewinds the
            // input and the same tokens are parsed again for real, so links are collected on that
            // real pass only.
            PushFollow(RestoredRulesFollow);
            GenericSQLParser.exp_return operand = exp();
            PopFollow();
            if (state.failed) return false;
            if (state.backtracking == 0 && operand != null && operand.expLinks != null)
            {
                AddExpressionToExpressionDetails(expDetails, operand.expLinks);
            }
            // The result is true even when exp produced no links; only a failed trial gives false.
            return true;
        }

        // ( exp ( COMMA exp )* | select_KEYWORD sel ) ( ( UNION | INTERSECT | MINUSWORD | EXCEPT ) ( ( ALL )? select_KEYWORD sel | exp ) )*
        // inside parentheses; the nested statements and operand links go to expDetails.
        private bool NestedExpressionsOrSelect(ExpressionDetails expDetails)
        {
            // One token of lookahead chooses the form. SELECT or SELECTBLOB opens a sub-query;
            // anything else starts a comma-separated expression list. For example, "1, 2" adds two
            // operands, and "SELECT a FROM t UNION SELECT b FROM u" adds two nested statements.
            if (input.LA(1) == SELECT || input.LA(1) == SELECTBLOB)
            {
                if (!NestedSelect(expDetails)) return false;
            }
            else
            {
                if (!AddOperand(expDetails)) return false;
                while (input.LA(1) == COMMA)
                {
                    Match(input, COMMA, RestoredRulesFollow); if (state.failed) return false;
                    if (!AddOperand(expDetails)) return false;
                }
            }
            // Set operators may be chained. Each is followed by an optional ALL and then either
            // another select or a plain expression.
            while (input.LA(1) == UNION || input.LA(1) == INTERSECT || input.LA(1) == MINUSWORD || input.LA(1) == EXCEPT)
            {
                // The token is already known to be one of the four operators, so it is consumed
                // directly, and state.failed is cleared as a successful set match would leave it.
                input.Consume();
                state.failed = false;
                if (input.LA(1) == ALL)
                {
                    Match(input, ALL, RestoredRulesFollow); if (state.failed) return false;
                }
                if (input.LA(1) == SELECT || input.LA(1) == SELECTBLOB)
                {
                    if (!NestedSelect(expDetails)) return false;
                }
                else
                {
                    if (!AddOperand(expDetails)) return false;
                }
            }
            return true;
        }

        // select_KEYWORD sel: the statement is kept in expDetails for the links of the enclosing statement.
        private bool NestedSelect(ExpressionDetails expDetails)
        {
            // The keyword's details and the statement from sel are both read before anything is
            // recorded. A failure of either returns false with nothing added.
            PushFollow(RestoredRulesFollow);
            ExpressionDetails keywordDetails = select_KEYWORD();
            PopFollow();
            if (state.failed) return false;
            PushFollow(RestoredRulesFollow);
            VESqlStatement statement = sel();
            PopFollow();
            if (state.failed) return false;
            // The statement is recorded and IsStatement is set only on the real pass, so the
            // enclosing expression knows it contains a query.
            if (state.backtracking == 0)
            {
                if (keywordDetails != null)
                {
                    AddExpressionToExpressionDetails(expDetails, keywordDetails);
                }
                if (statement != null)
                {
                    expDetails.Statements.Add(statement);
                    expDetails.IsStatement = true;
                }
            }
            return true;
        }

        // LPAREN ( PLUS RPAREN ( LPAREN args? RPAREN ( keep | within_or_over_part )? )?
        //        | args? RPAREN ( keep | within_or_over_part )?
        //        | select_KEYWORD sel ( set operator ... )* RPAREN )
        // with args = ( UNIQUE )? exp ( COMMA ( UNIQUE )? exp )* ( COMMA )?; the argument types become
        // parameters of functionLink when there is one.
        private bool CallSuffix(ExpressionDetails expDetails, VESqlServerLink functionLink, bool allowSelect)
        {
            // Three forms follow the opening parenthesis. "(+)" is the outer-join marker,
            // optionally followed by an argument list. A sub-query is taken only when allowSelect
            // is true. Otherwise an argument list is read, optionally followed by KEEP or an
            // OVER/WITHIN clause, as in "sum(x) OVER (...)".
            Match(input, LPAREN, RestoredRulesFollow); if (state.failed) return false;
            // Two tokens are needed to tell "(+)" from an argument starting with a unary plus,
            // such as "(+1)", where the second token is a number rather than ")".
            if (input.LA(1) == PLUS && input.LA(2) == RPAREN)
            {
                // Oracle outer-join marker (+)
                Match(input, PLUS, RestoredRulesFollow); if (state.failed) return false;
                Match(input, RPAREN, RestoredRulesFollow); if (state.failed) return false;
                // After "(+)" a further parenthesised argument list with its analytic suffix may
                // follow.
                if (input.LA(1) == LPAREN)
                {
                    Match(input, LPAREN, RestoredRulesFollow); if (state.failed) return false;
                    if (!Arguments(expDetails, functionLink)) return false;
                    Match(input, RPAREN, RestoredRulesFollow); if (state.failed) return false;
                    if (!AnalyticSuffix(expDetails)) return false;
                }
                return true;
            }
            // Case 26 passes true for a call right after a bare name. DottedParts passes false, so
            // parentheses after a dotted part are always read as arguments.
            if (allowSelect && (input.LA(1) == SELECT || input.LA(1) == SELECTBLOB))
            {
                // No analytic suffix is read after a sub-query; the closing parenthesis ends the
                // suffix.
                if (!NestedExpressionsOrSelect(expDetails)) return false;
                Match(input, RPAREN, RestoredRulesFollow); if (state.failed) return false;
                return true;
            }
            // An empty list is allowed: Arguments returns without consuming, and the RPAREN match
            // here closes it, as in "f()".
            if (!Arguments(expDetails, functionLink)) return false;
            Match(input, RPAREN, RestoredRulesFollow); if (state.failed) return false;
            return AnalyticSuffix(expDetails);
        }

        // ( ( UNIQUE )? exp ( COMMA ( UNIQUE )? exp )* ( COMMA )? )?
        private bool Arguments(ExpressionDetails expDetails, VESqlServerLink functionLink)
        {
            // For "f()" nothing is read and the caller matches ")". Each argument may start with
            // UNIQUE. A trailing comma before ")" is accepted, so "f(a, b,)" reads two arguments.
            if (input.LA(1) == RPAREN)
            {
                return true;
            }
            while (true)
            {
                if (input.LA(1) == UNIQUE)
                {
                    Match(input, UNIQUE, RestoredRulesFollow); if (state.failed) return false;
                }
                PushFollow(RestoredRulesFollow);
                GenericSQLParser.exp_return argument = exp();
                PopFollow();
                if (state.failed) return false;
                // Each argument's links are merged. When a function link is given, the argument's
                // ExpressionTypeLink becomes its next parameter, so "f(a, b)" adds parameters for
                // a and then b, in that order.
                if (state.backtracking == 0 && argument != null && argument.expLinks != null)
                {
                    AddExpressionToExpressionDetails(expDetails, argument.expLinks);
                    if (functionLink != null)
                    {
                        AddParameterToFunctionLink(functionLink, argument.expLinks.ExpressionTypeLink);
                    }
                }
                // The list ends at the first argument not followed by a comma; the caller then
                // matches the closing parenthesis.
                if (input.LA(1) != COMMA)
                {
                    return true;
                }
                Match(input, COMMA, RestoredRulesFollow); if (state.failed) return false;
                if (input.LA(1) == RPAREN)
                {
                    return true;
                }
            }
        }

        // ( keep | within_or_over_part )?
        private bool AnalyticSuffix(ExpressionDetails expDetails)
        {
            // OVER and WITHIN come from the lexer as TOUTID, so they are recognised by their text
            // without regard to case. If neither they nor KEEP are next, nothing is consumed and
            // the result is true.
            if (input.LA(1) == KEEP)
            {
                PushFollow(RestoredRulesFollow);
                List<ExpressionDetails> keepLinks = keep();
                PopFollow();
                if (state.failed) return false;
                if (state.backtracking == 0 && keepLinks != null)
                {
                    expDetails.AddExpressionLinks(keepLinks);
                }
            }
            else if (input.LA(1) == TOUTID
                && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "over") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "within")))
            {
                PushFollow(RestoredRulesFollow);
                List<ExpressionDetails> overLinks = within_or_over_part();
                PopFollow();
                if (state.failed) return false;
                if (state.backtracking == 0 && overLinks != null)
                {
                    expDetails.AddExpressionLinks(overLinks);
                }
            }
            return true;
        }

        // ( DOT ( DOT )? ( LSQUARE squared_escaped_identifier | idKEY_with_keywords )
        //   ( LSQUARE squared_escaped_identifier | call suffix )? )*
        // The name parts go to idList (a null for the empty part of "a..b"); hasCall tells whether
        // the last part was called.
        private bool DottedParts(ExpressionDetails expDetails, List<ParserRuleReturnScope<IToken>> idList, ref bool hasCall)
        {
            // Each dot starts a new part. For "a..b" the second dot adds a null entry for the
            // empty part and then b. For "a.[b c]" the bracketed name is read by
            // squared_escaped_identifier.
            while (input.LA(1) == DOT)
            {
                Match(input, DOT, RestoredRulesFollow); if (state.failed) return false;
                if (input.LA(1) == DOT)
                {
                    Match(input, DOT, RestoredRulesFollow); if (state.failed) return false;
                    // The null stays in the list; AddNameLinks receives it as it stands.
                    idList.Add(null);
                }
                if (input.LA(1) == LSQUARE)
                {
                    Match(input, LSQUARE, RestoredRulesFollow); if (state.failed) return false;
                    PushFollow(RestoredRulesFollow);
                    ParserRuleReturnScope<IToken> part = squared_escaped_identifier();
                    PopFollow();
                    if (state.failed) return false;
                    idList.Add(part);
                }
                else
                {
                    PushFollow(RestoredRulesFollow);
                    ParserRuleReturnScope<IToken> part = idKEY_with_keywords();
                    PopFollow();
                    if (state.failed) return false;
                    idList.Add(part);
                }
                // The flag is reset for every part, so it describes only the last one. In
                // "x.f(1).g" it becomes true at f and false again at g.
                hasCall = false;
                // A bracketed name directly after a part adds another entry to the list.
                if (input.LA(1) == LSQUARE)
                {
                    Match(input, LSQUARE, RestoredRulesFollow); if (state.failed) return false;
                    PushFollow(RestoredRulesFollow);
                    ParserRuleReturnScope<IToken> part = squared_escaped_identifier();
                    PopFollow();
                    if (state.failed) return false;
                    idList.Add(part);
                }
                else if (input.LA(1) == LPAREN)
                {
                    // False forbids a sub-query here, so "(...)" after a dotted part is always an
                    // argument list whose links go to expDetails.
                    if (!CallSuffix(expDetails, null, false)) return false;
                    hasCall = true;
                }
            }
            return true;
        }

        // Links of a (dotted) name: a function link chain when it is called, else a name chain.
        private void AddNameLinks(ExpressionDetails expDetails, List<ParserRuleReturnScope<IToken>> idList, bool hasCall)
        {
            // There are three outcomes. A called name with more than one part, such as
            // "dbo.fn(x)", gives a function link chain. A called single name, such as "fn(x)",
            // gives no name links; only its argument links remain. An uncalled name, such as
            // "t.col", gives a name link chain.
            List<VESqlServerLink> links = hasCall && idList.Count > 1 ? CreateFunctionLink(idList) : (hasCall ? null : CreateExpressionLinks(idList));
            if (links != null && links.Count > 0)
            {
                // The links are chained to each other before they are attached. The last one
                // becomes the expression's type link unless an earlier step already set one.
                SetNextPreviousLinkForList(links);
                SetExpressionDetailsLinks(expDetails, links);
                if (expDetails.ExpressionTypeLink == null)
                {
                    expDetails.ExpressionTypeLink = links[links.Count - 1];
                }
            }
        }

        /// <summary>
        /// expInternal returns [ExpressionDetails expLinks] : ( expStart )* ( the 26 operand forms of DFA335's Description ) ;
        /// Alternative 18 (ora_XML) names a rule that was not shipped and never matches.
        /// </summary>
        [GrammarRule("expInternal")]
        private GenericSQLParser.expInternal_return expInternal()
        {
            // Rule index 63 pairs with the LeaveRule in the finally block.
            EnterRule("expInternal", 63);
            GenericSQLParser.expInternal_return retval = new GenericSQLParser.expInternal_return(this);
            // The start token is taken before any prefix is read, so for "NOT x" the returned
            // range begins at NOT.
            retval.Start = input.LT(1);
            // All alternatives add their links to this one object through the local alias links.
            // It is returned even when the rule ends early.
            retval.expLinks = new ExpressionDetails();
            ExpressionDetails links = retval.expLinks;
            try
            {
                // ( expStart )*: DISTINCT [TOP n | FIRST/LAST], MINUS, PLUS, NOT, DISTINCTROW, ALL, CONNECT_BY_ROOT, NOCYCLE, PRIOR
                while (IsExpStartPrefixToken(input.LA(1)))
                {
                    // Each prefix token is passed to expStart in turn, so stacked prefixes such as
                    // "NOT NOT x" take two passes. A failed trial returns at once.
                    PushFollow(RestoredRulesFollow);
                    expStart();
                    PopFollow();
                    if (state.failed) return retval;
                }

                // Predict chooses one of the 26 alternatives from the lookahead; the initial value
                // is always overwritten.
                int alt335 = 26;
                alt335 = dfa335.Predict(input);
                switch (alt335)
                {
                    // For "CASE x WHEN 1 THEN 'a' ELSE 'b' END", x is read as an operand because
                    // the next token is not WHEN. A searched "CASE WHEN c THEN r END" skips that
                    // operand. The do-while needs at least one WHEN branch.
                    case 1:
                        // CASE ( exp )? ( WHEN exp THEN exp )+ ( ELSE exp )? END ( ( FROM NOMBRE FOR )=> FROM NOMBRE FOR NOMBRE )? ( ( CASE )=> CASE )?
                        Match(input, CASE, RestoredRulesFollow); if (state.failed) return retval;
                        if (input.LA(1) != WHEN)
                        {
                            if (!AddOperand(links)) return retval;
                        }
                        do
                        {
                            Match(input, WHEN, RestoredRulesFollow); if (state.failed) return retval;
                            if (!IfPart(links)) return retval;
                        }
                        while (input.LA(1) == WHEN);
                        if (input.LA(1) == ELSE)
                        {
                            Match(input, ELSE, RestoredRulesFollow); if (state.failed) return retval;
                            if (!AddOperand(links)) return retval;
                        }
                        Match(input, END, RestoredRulesFollow); if (state.failed) return retval;
                        // The four tokens are taken only when the trial parse of the predicate
                        // succeeds, and the trial rewinds the input. So "END FROM 1 FOR 2" is
                        // consumed here, while "END FROM t", a FROM clause, is left to the caller.
                        if (input.LA(1) == FROM && EvaluatePredicate(synpred59_GenericSQL_fragment))
                        {
                            Match(input, FROM, RestoredRulesFollow); if (state.failed) return retval;
                            Match(input, NOMBRE, RestoredRulesFollow); if (state.failed) return retval;
                            Match(input, FOR, RestoredRulesFollow); if (state.failed) return retval;
                            Match(input, NOMBRE, RestoredRulesFollow); if (state.failed) return retval;
                        }
                        // A CASE right after END, as in "END CASE", is consumed only when its
                        // predicate holds.
                        if (input.LA(1) == CASE && EvaluatePredicate(synpred60_GenericSQL_fragment))
                        {
                            Match(input, CASE, RestoredRulesFollow); if (state.failed) return retval;
                        }
                        break;
                    case 2:
                        {
                            // DECODE exp_list
                            Match(input, DECODE, RestoredRulesFollow); if (state.failed) return retval;
                            // DECODE's whole parenthesised list is read by exp_list, and its links
                            // are merged as one group.
                            PushFollow(RestoredRulesFollow);
                            exp_list_return list = exp_list();
                            PopFollow();
                            if (state.failed) return retval;
                            if (state.backtracking == 0 && list != null && list.expLinks != null)
                            {
                                AddExpressionToExpressionDetails(links, list.expLinks);
                            }
                        }
                        break;
                    case 3:
                        // EXTRACT LPAREN exp ( FROM ( ( DATE | TIMESTAMP )=> ( DATE | TIMESTAMP ) )? exp | ( COMMA exp )+ ( COMMA )? )? RPAREN
                        Match(input, EXTRACT, RestoredRulesFollow); if (state.failed) return retval;
                        // For "EXTRACT(YEAR FROM d)" the first operand is YEAR and the second is
                        // d. The comma form "EXTRACT(a, b, c)" reads three operands, with an
                        // optional trailing comma.
                        Match(input, LPAREN, RestoredRulesFollow); if (state.failed) return retval;
                        if (!AddOperand(links)) return retval;
                        if (input.LA(1) == FROM)
                        {
                            Match(input, FROM, RestoredRulesFollow); if (state.failed) return retval;
                            if ((input.LA(1) == DATE || input.LA(1) == TIMESTAMP) && EvaluatePredicate(synpred63_GenericSQL_fragment))
                            {
                                // DATE or TIMESTAMP is consumed as a bare keyword only when the
                                // predicate accepts it; otherwise it is left to start the
                                // following operand.
                                input.Consume();
                                state.failed = false;
                            }
                            if (!AddOperand(links)) return retval;
                        }
                        else if (input.LA(1) == COMMA)
                        {
                            // Looking at the second token stops the loop before a trailing comma,
                            // so for "(a, b,)" the last comma is matched below and no operand is
                            // attempted on ")".
                            while (input.LA(1) == COMMA && input.LA(2) != RPAREN)
                            {
                                Match(input, COMMA, RestoredRulesFollow); if (state.failed) return retval;
                                if (!AddOperand(links)) return retval;
                            }
                            if (input.LA(1) == COMMA)
                            {
                                Match(input, COMMA, RestoredRulesFollow); if (state.failed) return retval;
                            }
                        }
                        Match(input, RPAREN, RestoredRulesFollow); if (state.failed) return retval;
                        break;
                    case 4:
                        // COLON ( NOMBRE | idSPEC_var_EXTEND_Optional ): a bind variable
                        Match(input, COLON, RestoredRulesFollow); if (state.failed) return retval;
                        // A bind variable is either ":1" or ":name". Only the name form is parsed
                        // by a rule that returns links.
                        if (input.LA(1) == NOMBRE)
                        {
                            Match(input, NOMBRE, RestoredRulesFollow); if (state.failed) return retval;
                        }
                        else
                        {
                            PushFollow(RestoredRulesFollow);
                            idSPEC_var_EXTEND_Optional_return variable = idSPEC_var_EXTEND_Optional();
                            PopFollow();
                            if (state.failed) return retval;
                            if (state.backtracking == 0 && variable != null && variable.expLinks != null)
                            {
                                AddExpressionToExpressionDetails(links, variable.expLinks);
                            }
                        }
                        break;
                    case 5:
                        {
                            // next_value_for_clause
                            PushFollow(RestoredRulesFollow);
                            // Links are merged only when the rule returned some and not during a
                            // trial.
                            next_value_for_clause_return nextValue = next_value_for_clause();
                            PopFollow();
                            if (state.failed) return retval;
                            if (state.backtracking == 0 && nextValue != null && nextValue.expLinks != null)
                            {
                                AddExpressionToExpressionDetails(links, nextValue.expLinks);
                            }
                        }
                        break;
                    // Alternatives 6 to 9, 11 and 15 are single tokens that add no links.
                    case 6:
                        Match(input, FALSE, RestoredRulesFollow); if (state.failed) return retval;
                        break;
                    case 7:
                        Match(input, TRUE, RestoredRulesFollow); if (state.failed) return retval;
                        break;
                    case 8:
                        Match(input, NULL, RestoredRulesFollow); if (state.failed) return retval;
                        break;
                    case 9:
                        Match(input, NOMBRE, RestoredRulesFollow); if (state.failed) return retval;
                        break;
                    // "CURRENT OF name" and "CURRENT UTC TIMESTAMP" are tried first; any other
                    // word after CURRENT goes to sqlID_0. UTC is matched by its text because it
                    // arrives as TOUTID. The results of sqlID_0 are not kept.
                    case 10:
                        // CURRENT ( OF sqlID_0 | utc_key TIMESTAMP | sqlID_0 )
                        Match(input, CURRENT, RestoredRulesFollow); if (state.failed) return retval;
                        if (input.LA(1) == OF)
                        {
                            Match(input, OF, RestoredRulesFollow); if (state.failed) return retval;
                            PushFollow(RestoredRulesFollow);
                            sqlID_0();
                            PopFollow();
                            if (state.failed) return retval;
                        }
                        else if (input.LA(1) == TOUTID && input.LA(2) == TIMESTAMP && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "utc"))
                        {
                            PushFollow(RestoredRulesFollow);
                            utc_key();
                            PopFollow();
                            if (state.failed) return retval;
                            Match(input, TIMESTAMP, RestoredRulesFollow); if (state.failed) return retval;
                        }
                        else
                        {
                            PushFollow(RestoredRulesFollow);
                            sqlID_0();
                            PopFollow();
                            if (state.failed) return retval;
                        }
                        break;
                    case 11:
                        Match(input, CURRENT, RestoredRulesFollow); if (state.failed) return retval;
                        break;
                    // For "CAST(x AS INT)" or "TRY_CAST(x AS INT)" the operand x adds its links,
                    // and the type's name links are then set on the same details.
                    case 12:
                        // ( CAST | TRY_CAST ) LPAREN exp ( AS type_spec )? RPAREN
                        if (input.LA(1) == CAST || input.LA(1) == TRY_CAST)
                        {
                            input.Consume();
                            state.failed = false;
                        }
                        else
                        {
                            // As in a set match: while backtracking a mismatch only sets
                            // state.failed, otherwise it throws to this rule's catch.
                            if (state.backtracking > 0) { state.failed = true; return retval; }
                            throw new MismatchedSetException(null, input);
                        }
                        Match(input, LPAREN, RestoredRulesFollow); if (state.failed) return retval;
                        if (!AddOperand(links)) return retval;
                        if (input.LA(1) == AS)
                        {
                            Match(input, AS, RestoredRulesFollow); if (state.failed) return retval;
                            PushFollow(RestoredRulesFollow);
                            type_spec_return castType = type_spec();
                            PopFollow();
                            if (state.failed) return retval;
                            if (state.backtracking == 0 && castType != null && castType.typeNameLinks != null)
                            {
                                SetExpressionDetailsLinks(links, castType.typeNameLinks);
                            }
                        }
                        Match(input, RPAREN, RestoredRulesFollow); if (state.failed) return retval;
                        break;
                    case 13:
                        // TRIM LPAREN ( ( leading_key | trailing_key | both_key )? ( FROM exp | exp FROM exp | exp ) ) RPAREN
                        Match(input, TRIM, RestoredRulesFollow); if (state.failed) return retval;
                        Match(input, LPAREN, RestoredRulesFollow); if (state.failed) return retval;
                        // LEADING, TRAILING and BOTH arrive as TOUTID, so they are told apart by
                        // their text without regard to case. Any other TOUTID is left to start an
                        // operand.
                        if (input.LA(1) == TOUTID)
                        {
                            string word = Extensions.getText(input.LT(1));
                            if (Extensions.equalsIgnoreCase(word, "leading"))
                            {
                                PushFollow(RestoredRulesFollow); leading_key(); PopFollow(); if (state.failed) return retval;
                            }
                            else if (Extensions.equalsIgnoreCase(word, "trailing"))
                            {
                                PushFollow(RestoredRulesFollow); trailing_key(); PopFollow(); if (state.failed) return retval;
                            }
                            else if (Extensions.equalsIgnoreCase(word, "both"))
                            {
                                PushFollow(RestoredRulesFollow); both_key(); PopFollow(); if (state.failed) return retval;
                            }
                        }
                        // The forms are tried in order. "FROM s" is tried only when FROM is next.
                        // "'x' FROM s" needs a trial parse of its predicate. Anything else is one
                        // operand. So "TRIM(LEADING 'x' FROM s)" reads the operands 'x' and s.
                        if (input.LA(1) == FROM && EvaluatePredicate(synpred68_GenericSQL_fragment))
                        {
                            Match(input, FROM, RestoredRulesFollow); if (state.failed) return retval;
                            if (!AddOperand(links)) return retval;
                        }
                        else if (EvaluatePredicate(synpred69_GenericSQL_fragment))
                        {
                            if (!AddOperand(links)) return retval;
                            Match(input, FROM, RestoredRulesFollow); if (state.failed) return retval;
                            if (!AddOperand(links)) return retval;
                        }
                        else
                        {
                            if (!AddOperand(links)) return retval;
                        }
                        Match(input, RPAREN, RestoredRulesFollow); if (state.failed) return retval;
                        break;
                    // The type comes first here, unlike CAST. "CONVERT(VARCHAR(10), x, 120)" sets
                    // the type links, then reads x and the optional third operand 120.
                    case 14:
                        {
                            // CONVERT LPAREN type_spec COMMA exp ( COMMA exp )? RPAREN
                            Match(input, CONVERT, RestoredRulesFollow); if (state.failed) return retval;
                            Match(input, LPAREN, RestoredRulesFollow); if (state.failed) return retval;
                            PushFollow(RestoredRulesFollow);
                            type_spec_return convertType = type_spec();
                            PopFollow();
                            if (state.failed) return retval;
                            if (state.backtracking == 0 && convertType != null && convertType.typeNameLinks != null)
                            {
                                SetExpressionDetailsLinks(links, convertType.typeNameLinks);
                            }
                            Match(input, COMMA, RestoredRulesFollow); if (state.failed) return retval;
                            if (!AddOperand(links)) return retval;
                            if (input.LA(1) == COMMA)
                            {
                                Match(input, COMMA, RestoredRulesFollow); if (state.failed) return retval;
                                if (!AddOperand(links)) return retval;
                            }
                            Match(input, RPAREN, RestoredRulesFollow); if (state.failed) return retval;
                        }
                        break;
                    case 15:
                        Match(input, QUESTION, RestoredRulesFollow); if (state.failed) return retval;
                        break;
                    // Like if_statement but without ELSEIF branches. It ends with END IF or ENDIF
                    // in the same way.
                    case 16:
                        // IF exp THEN exp ( ELSE exp )? ( ENDIF | END IF )
                        Match(input, IF, RestoredRulesFollow); if (state.failed) return retval;
                        if (!IfPart(links)) return retval;
                        if (input.LA(1) == ELSE)
                        {
                            Match(input, ELSE, RestoredRulesFollow); if (state.failed) return retval;
                            if (!AddOperand(links)) return retval;
                        }
                        if (input.LA(1) == END)
                        {
                            Match(input, END, RestoredRulesFollow); if (state.failed) return retval;
                            Match(input, IF, RestoredRulesFollow); if (state.failed) return retval;
                        }
                        else
                        {
                            Match(input, ENDIF, RestoredRulesFollow); if (state.failed) return retval;
                        }
                        break;
                    // The name after "FOR CURRENT OF" is read by idSPEC, and its result is not
                    // kept.
                    case 17:
                        // FOR CURRENT ( OF )? idSPEC
                        Match(input, FOR, RestoredRulesFollow); if (state.failed) return retval;
                        Match(input, CURRENT, RestoredRulesFollow); if (state.failed) return retval;
                        if (input.LA(1) == OF)
                        {
                            Match(input, OF, RestoredRulesFollow); if (state.failed) return retval;
                        }
                        PushFollow(RestoredRulesFollow);
                        idSPEC();
                        PopFollow();
                        if (state.failed) return retval;
                        break;
                    case 18:
                        // ora_XML: its rule was not shipped, so this alternative matches nothing.
                        if (state.backtracking > 0) { state.failed = true; return retval; }
                        throw new NoViableAltException("expInternal: ora_XML", 335, 18, input);
                    // The returned details are merged as one group on the real pass only.
                    case 19:
                        {
                            // ora_FUNCTIONS
                            PushFollow(RestoredRulesFollow);
                            ExpressionDetails oraLinks = ora_FUNCTIONS();
                            PopFollow();
                            if (state.failed) return retval;
                            if (state.backtracking == 0 && oraLinks != null)
                            {
                                AddExpressionToExpressionDetails(links, oraLinks);
                            }
                        }
                        break;
                    // The rule's result is discarded, so no links are added here.
                    case 20:
                        // with_clause
                        PushFollow(RestoredRulesFollow);
                        with_clause();
                        PopFollow();
                        if (state.failed) return retval;
                        break;
                    // For "EXISTS (SELECT 1 FROM t)" the nested statement is added to
                    // links.Statements and IsStatement is set. "CURSOR (...)" works the same way.
                    case 21:
                        // ( CURSOR | EXISTS ) LPAREN ( exp ( COMMA exp )* | select_KEYWORD sel ) ( set operator ... )* RPAREN
                        if (input.LA(1) == CURSOR || input.LA(1) == EXISTS)
                        {
                            input.Consume();
                            state.failed = false;
                        }
                        else
                        {
                            if (state.backtracking > 0) { state.failed = true; return retval; }
                            throw new MismatchedSetException(null, input);
                        }
                        Match(input, LPAREN, RestoredRulesFollow); if (state.failed) return retval;
                        if (!NestedExpressionsOrSelect(links)) return retval;
                        Match(input, RPAREN, RestoredRulesFollow); if (state.failed) return retval;
                        break;
                    // ODBC escape syntax such as "{fn UCASE(name)}": the TOUTID is the escape
                    // word, and the argument links are merged without a function link.
                    case 22:
                        // LCURLY TOUTID idSPEC_with_odbc_functions ( LPAREN ( exp ( COMMA exp )* )? ( COMMA )? RPAREN )? RCURLY
                        Match(input, LCURLY, RestoredRulesFollow); if (state.failed) return retval;
                        Match(input, TOUTID, RestoredRulesFollow); if (state.failed) return retval;
                        PushFollow(RestoredRulesFollow);
                        idSPEC_with_odbc_functions();
                        PopFollow();
                        if (state.failed) return retval;
                        if (input.LA(1) == LPAREN)
                        {
                            Match(input, LPAREN, RestoredRulesFollow); if (state.failed) return retval;
                            if (!Arguments(links, null)) return retval;
                            Match(input, RPAREN, RestoredRulesFollow); if (state.failed) return retval;
                        }
                        Match(input, RCURLY, RestoredRulesFollow); if (state.failed) return retval;
                        break;
                    // This covers "(a + b)", a row such as "(1, 2)" and a parenthesised sub-query,
                    // each with optional set operators.
                    case 23:
                        // LPAREN ( exp ( COMMA exp )* | select_KEYWORD sel ) ( set operator ... )* RPAREN
                        Match(input, LPAREN, RestoredRulesFollow); if (state.failed) return retval;
                        if (!NestedExpressionsOrSelect(links)) return retval;
                        Match(input, RPAREN, RestoredRulesFollow); if (state.failed) return retval;
                        break;
                    // The bracketed content is read as an expression and its links are kept. The
                    // dotted parts after it are consumed by DottedParts, and only the links of a
                    // call suffix among them reach links.
                    case 24:
                        {
                            // LSQUARE exp RSQUARE ( dotted parts )*
                            Match(input, LSQUARE, RestoredRulesFollow); if (state.failed) return retval;
                            if (!AddOperand(links)) return retval;
                            Match(input, RSQUARE, RestoredRulesFollow); if (state.failed) return retval;
                            List<ParserRuleReturnScope<IToken>> parts = new List<ParserRuleReturnScope<IToken>>();
                            bool partCalled = false;
                            if (!DottedParts(links, parts, ref partCalled)) return retval;
                        }
                        break;
                    case 25:
                        {
                            // list_function
                            PushFollow(RestoredRulesFollow);
                            list_function_return listFunction = list_function();
                            PopFollow();
                            if (state.failed) return retval;
                            if (state.backtracking == 0 && listFunction != null && listFunction.expLinks != null)
                            {
                                AddExpressionToExpressionDetails(links, listFunction.expLinks);
                            }
                        }
                        break;
                    // This is the general name form. In "dbo.fn(a)" idKEY reads dbo, DottedParts
                    // adds fn and reads the call, and AddNameLinks builds a function chain over
                    // both parts. In "t.col" it builds a name chain. In "fn(a)" the flag is set
                    // here and DottedParts leaves it unchanged.
                    case 26:
                        {
                            // idKEY ( call suffix )? ( dotted parts )*
                            PushFollow(RestoredRulesFollow);
                            idKEY_return idPart1 = idKEY();
                            PopFollow();
                            if (state.failed) return retval;
                            List<ParserRuleReturnScope<IToken>> idList = new List<ParserRuleReturnScope<IToken>>();
                            idList.Add(idPart1);
                            // Statements gathered while reading the first name part are carried
                            // into links on the real pass only.
                            if (state.backtracking == 0 && idPart1 != null)
                            {
                                SetExpressionDetailsStatements(links, idPart1.expLinks);
                            }
                            bool called = false;
                            if (input.LA(1) == LPAREN)
                            {
                                if (!CallSuffix(links, null, true)) return retval;
                                called = true;
                            }
                            if (!DottedParts(links, idList, ref called)) return retval;
                            if (state.backtracking == 0)
                            {
                                AddNameLinks(links, idList, called);
                            }
                        }
                        break;
                }
                // Stop is set only when an alternative completes. An early return after a failed
                // trial, or a caught exception, leaves it unset.
                retval.Stop = input.LT(-1);
            }
            catch (RecognitionException re)
            {
                // The error is reported and Recover resynchronises on the follow sets; the details
                // gathered so far are still returned.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("expInternal", 63);
            }
            return retval;
        }

        // The first tokens of expStart (IGrammarParser.g:1524).
        private static bool IsExpStartPrefixToken(int type)
        {
            // The loop checks this once per prefix, so a run such as "- - 1" hands each MINUS to
            // expStart in turn. Any other token ends the prefixes and goes to the prediction.
            return type == DISTINCT || type == MINUS || type == PLUS || type == NOT || type == DISTINCTROW
                || type == ALL || type == CONNECT_BY_ROOT || type == NOCYCLE || type == PRIOR;
        }
    }
}
