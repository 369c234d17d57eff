/*
 * Recognises one operand of a Transact-SQL expression and returns it with a details object that
 * collects what the operand refers to. Any prefix unary operators are consumed first. A lookahead
 * decision then picks one of ten operand forms, running syntactic predicates wherever the first
 * token alone cannot tell the forms apart, and an optional COLLATE clause ends the operand. Child
 * rules such as function, expression, select_statement and dbObject do the detailed matching; this
 * rule only links variables and database objects, adopts or merges the details they return, and
 * attaches subqueries. All recording happens only when no backtracking is in progress, and errors
 * either set a failure flag or are thrown, reported and recovered from at the end.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using System.Xml.Serialization;
using Talmerex.VisualExpert;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.Common;
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	public partial class TransactSQLParser : BaseParser
	{
		/// <summary>
		/// Private, so it is reached only from other rules of this parser class; the returned scope
		/// carries the matched token span and the collected details.
		/// </summary>
		[GrammarRule("subExpression")]
		private TransactSQLParser.subExpression_return subExpression()
		{
		    // The rule name and index passed here must match the pair passed to TraceOut and
		    // LeaveRule in the outer finally block, which runs on every exit path including the
		    // early returns below.
		    EnterRule("subExpression", 399);
		    TraceIn("subExpression", 399);
		    TransactSQLParser.subExpression_return retval = new TransactSQLParser.subExpression_return(this);
		    // Start is read before any prefix operator is consumed, so a leading minus or tilde is
		    // part of the operand's span.
		    retval.Start = input.LT(1);
		    // Each holder below is filled only in the branch that calls the matching child rule
		    // and is read only in that same branch, so none is ever read unassigned.
		    IToken b = null;
		    TransactSQLParser.odbc_scalar_functions_return c = default(TransactSQLParser.odbc_scalar_functions_return);
		    TransactSQLParser.function_return d = default(TransactSQLParser.function_return);
		    TransactSQLParser.select_statement_return e = default(TransactSQLParser.select_statement_return);
		    TransactSQLParser.expression_return f = default(TransactSQLParser.expression_return);
		    TransactSQLParser.expression_return g = default(TransactSQLParser.expression_return);
		    ParserRuleReturnScope<IToken> h = default(ParserRuleReturnScope<IToken>);

		    // A fresh details object is created on every call, even while backtracking, so each
		    // operand starts with no links; forms 4 and 6 later replace it outright with the
		    // child's object.
		    retval.expDetails = new Talmerex.VisualExpert.ParserManagerV2.VETSqlExpressionDetails();
		    try { DebugEnterRule(GrammarFileName, "subExpression");
		    	DebugLocation(3843, 1);
		    	try
		    	{
		    	    DebugEnterAlt(1);
		    	    {
		    	    DebugLocation(3850, 2);
		    	    try { DebugEnterSubRule(1298);
		    	    // Consumes any run of prefix operators, e.g. for '- ~ @x' it takes MINUS and
		    	    // TILDE before the operand; the loop stops at the first token outside the four
		    	    // accepted types, and nothing is recorded for the operators.
		    	    while (true)
		    	    {
		    	        // Reset to 2 on every pass so that the loop exits unless this pass's
		    	        // lookahead token is one of the four operator types.
		    	        int alt1298 = 2;
		    	        try { DebugEnterDecision(1298, decisionCanBacktrack[1298]);
		    	        int LA1298_0 = input.LA(1);

		    	        if ((LA1298_0 == MINUS || LA1298_0 == 178 || LA1298_0 == 200 || LA1298_0 == TILDE))
		    	        {
		    	            alt1298 = 1;
		    	        }

		    	        } finally { DebugExitDecision(1298); }
		    	        if (alt1298 == 1)
		    	        {
		    	            DebugEnterAlt(1);
		    	            DebugLocation(3850, 3);
		    	            PushFollow(Follow._unaryOperator_in_subExpression31785);
		    	            unaryOperator();
		    	            PopFollow();
		    	            // In backtracking mode a failure is signalled through state.failed
		    	            // rather than an exception, so every child call is followed by this
		    	            // check and the rule abandons its partial result at once.
		    	            if (state.failed) return retval;
		    	        }
		    	        else
		    	        {
		    	            break;
		    	        }
		    	    }
		    	    } finally { DebugExitSubRule(1298); }

		    	    DebugLocation(3852, 6);
		    	    // Selects the operand form, numbered 1 to 10 in the switch below; every path
		    	    // through the decision either assigns it or ends in an error, so the initial
		    	    // value is never used as a choice.
		    	    int alt1304 = 10;
		    	    try { DebugEnterSubRule(1304);
		    	    try { DebugEnterDecision(1304, decisionCanBacktrack[1304]);
		    	    int LA1304_0 = input.LA(1);

		    	    // Literal tokens choose the constant form only if the constant fragment
		    	    // matches speculatively; if it does not, the chain falls through to the final
		    	    // else and raises no viable alternative, because no later test accepts these
		    	    // tokens.
		    	    if ((LA1304_0 == ASCIIStringLiteral || LA1304_0 == UnicodeStringLiteral) && (EvaluatePredicate(synpred640_TransactSQL_fragment)))
		    	    {
		    	        alt1304 = 1;
		    	    }
		    	    else if ((LA1304_0 == Integer) && (EvaluatePredicate(synpred640_TransactSQL_fragment)))
		    	    {
		    	        alt1304 = 1;
		    	    }
		    	    else if ((LA1304_0 == Real) && (EvaluatePredicate(synpred640_TransactSQL_fragment)))
		    	    {
		    	        alt1304 = 1;
		    	    }
		    	    else if ((LA1304_0 == NULL) && (EvaluatePredicate(synpred640_TransactSQL_fragment)))
		    	    {
		    	        alt1304 = 1;
		    	    }
		    	    else if ((LA1304_0 == HexLiteral) && (EvaluatePredicate(synpred640_TransactSQL_fragment)))
		    	    {
		    	        alt1304 = 1;
		    	    }
		    	    else if ((LA1304_0 == Currency) && (EvaluatePredicate(synpred640_TransactSQL_fragment)))
		    	    {
		    	        alt1304 = 1;
		    	    }
		    	    else if ((LA1304_0 == LCURLY))
		    	    {
		    	        // A left curly brace begins several forms, so fragments are tried in a
		    	        // fixed priority: constant, ODBC scalar function, braced database object
		    	        // with string, then function. The first that matches wins, so reordering
		    	        // these tests changes how ambiguous input is parsed.
		    	        int LA1304_7 = input.LA(2);

		    	        if ((EvaluatePredicate(synpred640_TransactSQL_fragment)))
		    	        {
		    	            alt1304 = 1;
		    	        }
		    	        else if ((EvaluatePredicate(synpred643_TransactSQL_fragment)))
		    	        {
		    	            alt1304 = 4;
		    	        }
		    	        else if ((EvaluatePredicate(synpred644_TransactSQL_fragment)))
		    	        {
		    	            alt1304 = 5;
		    	        }
		    	        else if ((EvaluatePredicate(synpred645_TransactSQL_fragment)))
		    	        {
		    	            alt1304 = 6;
		    	        }
		    	        else 
		    	        {
		    	            // While backtracking, a dead end only marks failure so that the
		    	            // enclosing predicate can try another path; outside backtracking it
		    	            // becomes a NoViableAltException, which the catch block at the end of
		    	            // the rule handles.
		    	            if (state.backtracking > 0) {state.failed = true; return retval;}
		    	            NoViableAltException nvae_d1304s7 =
		    	                new NoViableAltException("", 1304, 7, input);

		    	            DebugRecognitionException(nvae_d1304s7);
		    	            throw nvae_d1304s7;
		    	        }
		    	    }
		    	    else if ((LA1304_0 >= F_CONNECTIONS && LA1304_0 <= F_VERSION) && (EvaluatePredicate(synpred640_TransactSQL_fragment)))
		    	    {
		    	        alt1304 = 1;
		    	    }
		    	    else if ((LA1304_0 == NEXT))
		    	    {
		    	        // NEXT may open a sequence value, a function or a database object; the
		    	        // sequence fragment is tried first, so it wins whenever more than one
		    	        // would match.
		    	        int LA1304_9 = input.LA(2);

		    	        if ((EvaluatePredicate(synpred641_TransactSQL_fragment)))
		    	        {
		    	            alt1304 = 2;
		    	        }
		    	        else if ((EvaluatePredicate(synpred645_TransactSQL_fragment)))
		    	        {
		    	            alt1304 = 6;
		    	        }
		    	        else if ((EvaluatePredicate(synpred648_TransactSQL_fragment)))
		    	        {
		    	            alt1304 = 8;
		    	        }
		    	        else 
		    	        {
		    	            if (state.backtracking > 0) {state.failed = true; return retval;}
		    	            NoViableAltException nvae_d1304s9 =
		    	                new NoViableAltException("", 1304, 9, input);

		    	            DebugRecognitionException(nvae_d1304s9);
		    	            throw nvae_d1304s9;
		    	        }
		    	    }
		    	    else if ((LA1304_0 == Variable))
		    	    {
		    	        // A variable token alone is enough to pick form 3; no predicate is
		    	        // evaluated for it.
		    	        alt1304 = 3;
		    	    }
		    	    else if ((LA1304_0 == NonQuotedIdentifier))
		    	    {
		    	        // A plain name is tried first as a function and only then as a database
		    	        // object, so any input the function fragment accepts is never linked as a
		    	        // database object.
		    	        int LA1304_11 = input.LA(2);

		    	        if ((EvaluatePredicate(synpred645_TransactSQL_fragment)))
		    	        {
		    	            alt1304 = 6;
		    	        }
		    	        else if ((EvaluatePredicate(synpred648_TransactSQL_fragment)))
		    	        {
		    	            alt1304 = 8;
		    	        }
		    	        else 
		    	        {
		    	            if (state.backtracking > 0) {state.failed = true; return retval;}
		    	            NoViableAltException nvae_d1304s11 =
		    	                new NoViableAltException("", 1304, 11, input);

		    	            DebugRecognitionException(nvae_d1304s11);
		    	            throw nvae_d1304s11;
		    	        }
		    	    }
		    	    else if ((LA1304_0 == QuotedIdentifier))
		    	    {
		    	        int LA1304_12 = input.LA(2);

		    	        if ((EvaluatePredicate(synpred645_TransactSQL_fragment)))
		    	        {
		    	            alt1304 = 6;
		    	        }
		    	        else if ((EvaluatePredicate(synpred648_TransactSQL_fragment)))
		    	        {
		    	            alt1304 = 8;
		    	        }
		    	        else 
		    	        {
		    	            if (state.backtracking > 0) {state.failed = true; return retval;}
		    	            NoViableAltException nvae_d1304s12 =
		    	                new NoViableAltException("", 1304, 12, input);

		    	            DebugRecognitionException(nvae_d1304s12);
		    	            throw nvae_d1304s12;
		    	        }
		    	    }
		    	    else if ((LA1304_0 == IDENTITY))
		    	    {
		    	        int LA1304_13 = input.LA(2);

		    	        if ((EvaluatePredicate(synpred645_TransactSQL_fragment)))
		    	        {
		    	            alt1304 = 6;
		    	        }
		    	        else if ((EvaluatePredicate(synpred648_TransactSQL_fragment)))
		    	        {
		    	            alt1304 = 8;
		    	        }
		    	        else 
		    	        {
		    	            if (state.backtracking > 0) {state.failed = true; return retval;}
		    	            NoViableAltException nvae_d1304s13 =
		    	                new NoViableAltException("", 1304, 13, input);

		    	            DebugRecognitionException(nvae_d1304s13);
		    	            throw nvae_d1304s13;
		    	        }
		    	    }
		    	    else if ((LA1304_0 == IDENTITYCOL))
		    	    {
		    	        int LA1304_14 = input.LA(2);

		    	        if ((EvaluatePredicate(synpred645_TransactSQL_fragment)))
		    	        {
		    	            alt1304 = 6;
		    	        }
		    	        else if ((EvaluatePredicate(synpred648_TransactSQL_fragment)))
		    	        {
		    	            alt1304 = 8;
		    	        }
		    	        else 
		    	        {
		    	            if (state.backtracking > 0) {state.failed = true; return retval;}
		    	            NoViableAltException nvae_d1304s14 =
		    	                new NoViableAltException("", 1304, 14, input);

		    	            DebugRecognitionException(nvae_d1304s14);
		    	            throw nvae_d1304s14;
		    	        }
		    	    }
		    	    else if ((LA1304_0 == ROWGUIDCOL))
		    	    {
		    	        int LA1304_15 = input.LA(2);

		    	        if ((EvaluatePredicate(synpred645_TransactSQL_fragment)))
		    	        {
		    	            alt1304 = 6;
		    	        }
		    	        else if ((EvaluatePredicate(synpred648_TransactSQL_fragment)))
		    	        {
		    	            alt1304 = 8;
		    	        }
		    	        else 
		    	        {
		    	            if (state.backtracking > 0) {state.failed = true; return retval;}
		    	            NoViableAltException nvae_d1304s15 =
		    	                new NoViableAltException("", 1304, 15, input);

		    	            DebugRecognitionException(nvae_d1304s15);
		    	            throw nvae_d1304s15;
		    	        }
		    	    }
		    	    else if ((LA1304_0 == AUTO || LA1304_0 == 18 || LA1304_0 == 20 || LA1304_0 == 34 || LA1304_0 == 38 || LA1304_0 == 43 || LA1304_0 == 46 || LA1304_0 == 68 || (LA1304_0 >= EXPAND && LA1304_0 <= EXPLICIT) || (LA1304_0 >= FAST && LA1304_0 <= FASTFIRSTROW) || LA1304_0 == FORCE || LA1304_0 == 125 || LA1304_0 == 130 || LA1304_0 == 146 || (LA1304_0 >= KEEP && LA1304_0 <= KEEPFIXED) || LA1304_0 == LOOP || (LA1304_0 >= MATCHED && LA1304_0 <= MERGE) || LA1304_0 == 174 || LA1304_0 == 194 || LA1304_0 == 196 || LA1304_0 == 209 || LA1304_0 == 213 || LA1304_0 == 215 || (LA1304_0 >= REFERENCES && LA1304_0 <= REPEATABLEREAD) || LA1304_0 == ROBUST || LA1304_0 == ROLLUP || LA1304_0 == ROWLOCK || LA1304_0 == SERIALIZABLE || LA1304_0 == 244 || (LA1304_0 >= TABLOCK && LA1304_0 <= TARGET) || LA1304_0 == TIES || LA1304_0 == 270 || LA1304_0 == 272 || (LA1304_0 >= VIEW && LA1304_0 <= VIEWS) || (LA1304_0 >= XLOCK && LA1304_0 <= XMLDATA)))
		    	    {
		    	        // These keyword token types can also serve as names, so they get the same
		    	        // function-then-object test as identifiers; several appear only as raw
		    	        // numbers in the token vocabulary.
		    	        int LA1304_16 = input.LA(2);

		    	        if ((EvaluatePredicate(synpred645_TransactSQL_fragment)))
		    	        {
		    	            alt1304 = 6;
		    	        }
		    	        else if ((EvaluatePredicate(synpred648_TransactSQL_fragment)))
		    	        {
		    	            alt1304 = 8;
		    	        }
		    	        else 
		    	        {
		    	            if (state.backtracking > 0) {state.failed = true; return retval;}
		    	            NoViableAltException nvae_d1304s16 =
		    	                new NoViableAltException("", 1304, 16, input);

		    	            DebugRecognitionException(nvae_d1304s16);
		    	            throw nvae_d1304s16;
		    	        }
		    	    }
		    	    else if ((LA1304_0 == LEFT) && (EvaluatePredicate(synpred645_TransactSQL_fragment)))
		    	    {
		    	        alt1304 = 6;
		    	    }
		    	    else if ((LA1304_0 == RIGHT) && (EvaluatePredicate(synpred645_TransactSQL_fragment)))
		    	    {
		    	        alt1304 = 6;
		    	    }
		    	    else if ((LA1304_0 == UPDATE) && (EvaluatePredicate(synpred645_TransactSQL_fragment)))
		    	    {
		    	        alt1304 = 6;
		    	    }
		    	    else if ((LA1304_0 == CONTAINS) && (EvaluatePredicate(synpred645_TransactSQL_fragment)))
		    	    {
		    	        alt1304 = 6;
		    	    }
		    	    else if ((LA1304_0 == CASE) && (EvaluatePredicate(synpred645_TransactSQL_fragment)))
		    	    {
		    	        alt1304 = 6;
		    	    }
		    	    else if ((LA1304_0 == LPAREN))
		    	    {
		    	        // A left parenthesis always picks form 7 without a predicate; the choice
		    	        // between a subquery and an expression list is made inside that form.
		    	        alt1304 = 7;
		    	    }
		    	    else if (((LA1304_0 >= CURRENT_TIMESTAMP && LA1304_0 <= CURRENT_USER) || LA1304_0 == SESSION_USER || LA1304_0 == SYSTEM_USER))
		    	    {
		    	        // Another token type range test, so it likewise relies on the token
		    	        // numbering; these keywords are matched as parameterless functions in form
		    	        // 9.
		    	        alt1304 = 9;
		    	    }
		    	    else if ((LA1304_0 == EXISTS))
		    	    {
		    	        alt1304 = 10;
		    	    }
		    	    else 
		    	    {
		    	        // No operand form accepts this first token, so the rule fails here.
		    	        if (state.backtracking > 0) {state.failed = true; return retval;}
		    	        NoViableAltException nvae_d1304s0 =
		    	            new NoViableAltException("", 1304, 0, input);

		    	        DebugRecognitionException(nvae_d1304s0);
		    	        throw nvae_d1304s0;
		    	    }
		    	    } finally { DebugExitDecision(1304); }
		    	    // Only forms 3, 4, 6, 7, 8 and 10 change the details; the remaining forms are
		    	    // matched for syntax only.
		    	    switch (alt1304) 
		    	    {
		    	    	case 1 :
		    	    	    DebugEnterAlt(1);
		    	    	    {
		    	    	    DebugLocation(3850, 33);
		    	    	    PushFollow(Follow._constant_in_subExpression31805);
		    	    	    // Constants add nothing to the details.
		    	    	    constant();
		    	    	    PopFollow();
		    	    	    if (state.failed) return retval;

		    	    	    }
		    	    	    break;
		    	    	case 2 :
		    	    	    DebugEnterAlt(2);
		    	    	    {
		    	    	    DebugLocation(3851, 22);
		    	    	    PushFollow(Follow._next_value_for_in_subExpression31822);
		    	    	    // A sequence value adds nothing to the details.
		    	    	    next_value_for();
		    	    	    PopFollow();
		    	    	    if (state.failed) return retval;

		    	    	    }
		    	    	    break;
		    	    	case 3 :
		    	    	    DebugEnterAlt(3);
		    	    	    {
		    	    	    DebugLocation(3853, 10);
		    	    	    // The variable token is linked before any member access is parsed, so
		    	    	    // '@t.col' and '@doc.f(...)' both link the same variable; while
		    	    	    // backtracking no link is made.
		    	    	    b=(IToken)Match(input,Variable,Follow._Variable_in_subExpression31832); if (state.failed) return retval;
		    	    	    if ( state.backtracking == 0 )
		    	    	    {
		    	    	       CreateVariableLink(b, retval.expDetails);
		    	    	    }
		    	    	    int alt1300 = 2;
		    	    	    try { DebugEnterSubRule(1300);
		    	    	    try { DebugEnterDecision(1300, decisionCanBacktrack[1300]);
		    	    	    int LA1300_0 = input.LA(1);

		    	    	    // A member access follows only when the very next token is DOT;
		    	    	    // without it the operand is just the variable.
		    	    	    if ((LA1300_0 == DOT))
		    	    	    {
		    	    	        alt1300 = 1;
		    	    	    }
		    	    	    } finally { DebugExitDecision(1300); }
		    	    	    switch (alt1300) 
		    	    	    {
		    	    	    	case 1 :
		    	    	    	    DebugEnterAlt(1);
		    	    	    	    {
		    	    	    	    DebugLocation(3855, 12);
		    	    	    	    Match(input,DOT,Follow._DOT_in_subExpression31835); if (state.failed) return retval;
		    	    	    	    int alt1299 = 2;
		    	    	    	    try { DebugEnterSubRule(1299);
		    	    	    	    try { DebugEnterDecision(1299, decisionCanBacktrack[1299]);
		    	    	    	    int LA1299_0 = input.LA(1);

		    	    	    	    if ((LA1299_0 == NonQuotedIdentifier))
		    	    	    	    {
		    	    	    	        // After the dot, a name becomes a function call if the
		    	    	    	        // function fragment matches and a column name otherwise,
		    	    	    	        // so for names this choice never fails.
		    	    	    	        int LA1299_1 = input.LA(2);

		    	    	    	        if ((EvaluatePredicate(synpred642_TransactSQL_fragment)))
		    	    	    	        {
		    	    	    	            alt1299 = 1;
		    	    	    	        }
		    	    	    	        else
		    	    	    	        {
		    	    	    	            alt1299 = 2;
		    	    	    	        }
		    	    	    	    }
		    	    	    	    else if ((LA1299_0 == LCURLY) && (EvaluatePredicate(synpred642_TransactSQL_fragment)))
		    	    	    	    {
		    	    	    	        alt1299 = 1;
		    	    	    	    }
		    	    	    	    else if ((LA1299_0 == QuotedIdentifier))
		    	    	    	    {
		    	    	    	        int LA1299_3 = input.LA(2);

		    	    	    	        if ((EvaluatePredicate(synpred642_TransactSQL_fragment)))
		    	    	    	        {
		    	    	    	            alt1299 = 1;
		    	    	    	        }
		    	    	    	        else
		    	    	    	        {
		    	    	    	            alt1299 = 2;
		    	    	    	        }
		    	    	    	    }
		    	    	    	    else if ((LA1299_0 == IDENTITY) && (EvaluatePredicate(synpred642_TransactSQL_fragment)))
		    	    	    	    {
		    	    	    	        alt1299 = 1;
		    	    	    	    }
		    	    	    	    else if ((LA1299_0 == IDENTITYCOL) && (EvaluatePredicate(synpred642_TransactSQL_fragment)))
		    	    	    	    {
		    	    	    	        alt1299 = 1;
		    	    	    	    }
		    	    	    	    else if ((LA1299_0 == ROWGUIDCOL) && (EvaluatePredicate(synpred642_TransactSQL_fragment)))
		    	    	    	    {
		    	    	    	        alt1299 = 1;
		    	    	    	    }
		    	    	    	    else if ((LA1299_0 == AUTO || LA1299_0 == 18 || LA1299_0 == 20 || LA1299_0 == 34 || LA1299_0 == 38 || LA1299_0 == 43 || LA1299_0 == 46 || LA1299_0 == 68 || (LA1299_0 >= EXPAND && LA1299_0 <= EXPLICIT) || (LA1299_0 >= FAST && LA1299_0 <= FASTFIRSTROW) || LA1299_0 == FORCE || LA1299_0 == 125 || LA1299_0 == 130 || LA1299_0 == 146 || (LA1299_0 >= KEEP && LA1299_0 <= KEEPFIXED) || LA1299_0 == LOOP || (LA1299_0 >= MATCHED && LA1299_0 <= MERGE) || LA1299_0 == NEXT || LA1299_0 == 174 || LA1299_0 == 194 || LA1299_0 == 196 || LA1299_0 == 209 || LA1299_0 == 213 || LA1299_0 == 215 || (LA1299_0 >= REFERENCES && LA1299_0 <= REPEATABLEREAD) || LA1299_0 == ROBUST || LA1299_0 == ROLLUP || LA1299_0 == ROWLOCK || LA1299_0 == SERIALIZABLE || LA1299_0 == 244 || (LA1299_0 >= TABLOCK && LA1299_0 <= TARGET) || LA1299_0 == TIES || LA1299_0 == 270 || LA1299_0 == 272 || (LA1299_0 >= VIEW && LA1299_0 <= VIEWS) || (LA1299_0 >= XLOCK && LA1299_0 <= XMLDATA)))
		    	    	    	    {
		    	    	    	        int LA1299_7 = input.LA(2);

		    	    	    	        if ((EvaluatePredicate(synpred642_TransactSQL_fragment)))
		    	    	    	        {
		    	    	    	            alt1299 = 1;
		    	    	    	        }
		    	    	    	        else
		    	    	    	        {
		    	    	    	            alt1299 = 2;
		    	    	    	        }
		    	    	    	    }
		    	    	    	    else if ((LA1299_0 == LEFT) && (EvaluatePredicate(synpred642_TransactSQL_fragment)))
		    	    	    	    {
		    	    	    	        alt1299 = 1;
		    	    	    	    }
		    	    	    	    else if ((LA1299_0 == RIGHT) && (EvaluatePredicate(synpred642_TransactSQL_fragment)))
		    	    	    	    {
		    	    	    	        alt1299 = 1;
		    	    	    	    }
		    	    	    	    else if ((LA1299_0 == UPDATE) && (EvaluatePredicate(synpred642_TransactSQL_fragment)))
		    	    	    	    {
		    	    	    	        alt1299 = 1;
		    	    	    	    }
		    	    	    	    else if ((LA1299_0 == CONTAINS) && (EvaluatePredicate(synpred642_TransactSQL_fragment)))
		    	    	    	    {
		    	    	    	        alt1299 = 1;
		    	    	    	    }
		    	    	    	    else if ((LA1299_0 == CASE) && (EvaluatePredicate(synpred642_TransactSQL_fragment)))
		    	    	    	    {
		    	    	    	        alt1299 = 1;
		    	    	    	    }
		    	    	    	    else 
		    	    	    	    {
		    	    	    	        if (state.backtracking > 0) {state.failed = true; return retval;}
		    	    	    	        NoViableAltException nvae_d1299s0 =
		    	    	    	            new NoViableAltException("", 1299, 0, input);

		    	    	    	        DebugRecognitionException(nvae_d1299s0);
		    	    	    	        throw nvae_d1299s0;
		    	    	    	    }
		    	    	    	    } finally { DebugExitDecision(1299); }
		    	    	    	    switch (alt1299) 
		    	    	    	    {
		    	    	    	    	case 1 :
		    	    	    	    	    DebugEnterAlt(1);
		    	    	    	    	    {
		    	    	    	    	    DebugLocation(3861, 34);
		    	    	    	    	    PushFollow(Follow._function_in_subExpression31845);
		    	    	    	    	    // The member function's return scope is discarded, so
		    	    	    	    	    // nothing it references is added to this operand's
		    	    	    	    	    // details.
		    	    	    	    	    function();
		    	    	    	    	    PopFollow();
		    	    	    	    	    if (state.failed) return retval;

		    	    	    	    	    }
		    	    	    	    	    break;
		    	    	    	    	case 2 :
		    	    	    	    	    DebugEnterAlt(2);
		    	    	    	    	    {
		    	    	    	    	    DebugLocation(3860, 20);
		    	    	    	    	    PushFollow(Follow._column_name_only_in_subExpression31849);
		    	    	    	    	    // A bare column after the dot adds nothing beyond the
		    	    	    	    	    // variable link made earlier.
		    	    	    	    	    column_name_only();
		    	    	    	    	    PopFollow();
		    	    	    	    	    if (state.failed) return retval;

		    	    	    	    	    }
		    	    	    	    	    break;

		    	    	    	    }
		    	    	    	    }
		    	    	    	    finally { DebugExitSubRule(1299); }

		    	    	    	    }
		    	    	    	    break;

		    	    	    }
		    	    	    } finally { DebugExitSubRule(1300); }

		    	    	    }
		    	    	    break;
		    	    	case 4 :
		    	    	    DebugEnterAlt(4);
		    	    	    {
		    	    	    DebugLocation(3866, 31);
		    	    	    PushFollow(Follow._odbc_scalar_functions_in_subExpression31871);
		    	    	    c=odbc_scalar_functions();
		    	    	    PopFollow();
		    	    	    if (state.failed) return retval;
		    	    	    // Adopts the child's details object instead of merging; the fresh
		    	    	    // object from the rule start holds nothing yet at this point, so
		    	    	    // nothing is lost.
		    	    	    if (state.backtracking == 0)
		    	    	    {
		    	    	    	retval.expDetails = c.expDetails;
		    	    	    }

		    	    	    }
		    	    	    break;
		    	    	case 5 :
		    	    	    DebugEnterAlt(5);
		    	    	    {
		    	    	    DebugLocation(3870, 13);
		    	    	    // Form 5 is a brace-delimited database object followed by a string
		    	    	    // literal; its parts are matched for syntax only and, unlike form 8,
		    	    	    // the object is not linked.
		    	    	    Match(input,LCURLY,Follow._LCURLY_in_subExpression31888); if (state.failed) return retval;
		    	    	    DebugLocation(3872, 5);
		    	    	    PushFollow(Follow._dbObject_in_subExpression31890);
		    	    	    dbObject();
		    	    	    PopFollow();
		    	    	    if (state.failed) return retval;
		    	    	    DebugLocation(3873, 4);
		    	    	    PushFollow(Follow._stringLiteral_in_subExpression31892);
		    	    	    stringLiteral();
		    	    	    PopFollow();
		    	    	    if (state.failed) return retval;
		    	    	    DebugLocation(3875, 5);
		    	    	    Match(input,RCURLY,Follow._RCURLY_in_subExpression31895); if (state.failed) return retval;

		    	    	    }
		    	    	    break;
		    	    	case 6 :
		    	    	    DebugEnterAlt(6);
		    	    	    {
		    	    	    DebugLocation(3877, 35);
		    	    	    PushFollow(Follow._function_in_subExpression31910);
		    	    	    d=function();
		    	    	    PopFollow();
		    	    	    if (state.failed) return retval;
		    	    	    // As in form 4, the function's details object becomes this operand's
		    	    	    // details outright.
		    	    	    if (state.backtracking == 0)
		    	    	    {
		    	    	      retval.expDetails = d.expDetails;
		    	    	    }

		    	    	    }
		    	    	    break;
		    	    	case 7 :
		    	    	    DebugEnterAlt(7);
		    	    	    {
		    	    	    DebugLocation(3879, 7);
		    	    	    // Form 7 consumes the opening parenthesis here and the closing one
		    	    	    // after the inner choice, for both the subquery and the list variants.
		    	    	    Match(input,LPAREN,Follow._LPAREN_in_subExpression31927); if (state.failed) return retval;
		    	    	    DebugLocation(3880, 4);
		    	    	    int alt1302 = 2;
		    	    	    try { DebugEnterSubRule(1302);
		    	    	    try { DebugEnterDecision(1302, decisionCanBacktrack[1302]);
		    	    	    int LA1302_0 = input.LA(1);

		    	    	    // SELECT starts a subquery only if the select fragment matches; a
		    	    	    // SELECT for which it fails is not in the list further down and so
		    	    	    // raises no viable alternative.
		    	    	    if ((LA1302_0 == SELECT) && (EvaluatePredicate(synpred646_TransactSQL_fragment)))
		    	    	    {
		    	    	        alt1302 = 1;
		    	    	    }
		    	    	    else if ((LA1302_0 == LPAREN))
		    	    	    {
		    	    	        // A nested parenthesis may open either a parenthesised query or a
		    	    	        // parenthesised expression; the select fragment decides, and when
		    	    	        // it fails the list form is chosen with no further check.
		    	    	        int LA1302_2 = input.LA(2);

		    	    	        if ((EvaluatePredicate(synpred646_TransactSQL_fragment)))
		    	    	        {
		    	    	            alt1302 = 1;
		    	    	        }
		    	    	        else
		    	    	        {
		    	    	            alt1302 = 2;
		    	    	        }
		    	    	    }
		    	    	    else if ((LA1302_0 == ASCIIStringLiteral || LA1302_0 == AUTO || LA1302_0 == 18 || LA1302_0 == 20 || LA1302_0 == CASE || LA1302_0 == 34 || LA1302_0 == 38 || LA1302_0 == CONTAINS || LA1302_0 == 43 || LA1302_0 == 46 || (LA1302_0 >= CURRENT_TIMESTAMP && LA1302_0 <= CURRENT_USER) || LA1302_0 == Currency || LA1302_0 == 68 || (LA1302_0 >= EXISTS && LA1302_0 <= EXPLICIT) || (LA1302_0 >= FAST && LA1302_0 <= FASTFIRSTROW) || LA1302_0 == FORCE || (LA1302_0 >= F_CONNECTIONS && LA1302_0 <= F_VERSION) || LA1302_0 == 125 || LA1302_0 == 130 || LA1302_0 == HexLiteral || (LA1302_0 >= IDENTITY && LA1302_0 <= IDENTITYCOL) || LA1302_0 == 146 || LA1302_0 == Integer || (LA1302_0 >= KEEP && LA1302_0 <= KEEPFIXED) || (LA1302_0 >= LCURLY && LA1302_0 <= LEFT) || LA1302_0 == LOOP || (LA1302_0 >= MATCHED && LA1302_0 <= MINUS) || LA1302_0 == NEXT || LA1302_0 == 174 || LA1302_0 == 178 || (LA1302_0 >= NULL && LA1302_0 <= NonQuotedIdentifier) || LA1302_0 == 194 || LA1302_0 == 196 || LA1302_0 == 200 || LA1302_0 == QuotedIdentifier || LA1302_0 == 209 || LA1302_0 == 213 || LA1302_0 == 215 || (LA1302_0 >= REFERENCES && LA1302_0 <= REPEATABLEREAD) || (LA1302_0 >= RIGHT && LA1302_0 <= ROBUST) || (LA1302_0 >= ROLLUP && LA1302_0 <= ROWLOCK) || LA1302_0 == Real || (LA1302_0 >= SERIALIZABLE && LA1302_0 <= SESSION_USER) || LA1302_0 == 244 || LA1302_0 == SYSTEM_USER || (LA1302_0 >= TABLOCK && LA1302_0 <= TARGET) || (LA1302_0 >= TIES && LA1302_0 <= TILDE) || LA1302_0 == UPDATE || LA1302_0 == 270 || LA1302_0 == 272 || LA1302_0 == UnicodeStringLiteral || (LA1302_0 >= VIEW && LA1302_0 <= Variable) || (LA1302_0 >= XLOCK && LA1302_0 <= XMLDATA)))
		    	    	    {
		    	    	        // Every other token that can begin an expression, including unary
		    	    	        // operators and EXISTS, picks the list form directly.
		    	    	        alt1302 = 2;
		    	    	    }
		    	    	    else 
		    	    	    {
		    	    	        if (state.backtracking > 0) {state.failed = true; return retval;}
		    	    	        NoViableAltException nvae_d1302s0 =
		    	    	            new NoViableAltException("", 1302, 0, input);

		    	    	        DebugRecognitionException(nvae_d1302s0);
		    	    	        throw nvae_d1302s0;
		    	    	    }
		    	    	    } finally { DebugExitDecision(1302); }
		    	    	    switch (alt1302) 
		    	    	    {
		    	    	    	case 1 :
		    	    	    	    DebugEnterAlt(1);
		    	    	    	    {
		    	    	    	    DebugLocation(3881, 32);
		    	    	    	    PushFollow(Follow._select_statement_in_subExpression31949);
		    	    	    	    e=select_statement();
		    	    	    	    PopFollow();
		    	    	    	    if (state.failed) return retval;
		    	    	    	    if (state.backtracking == 0)
		    	    	    	    {
		    	    	    	       // The subquery's output is attached to this operand's
		    	    	    	       // details; during backtracking the attach is skipped, so a
		    	    	    	       // speculative parse never attaches a query.
		    	    	    	       AddSubQueryToExpresion(retval.expDetails, e.subQueryOutput);
		    	    	    	    }

		    	    	    	    }
		    	    	    	    break;
		    	    	    	case 2 :
		    	    	    	    DebugEnterAlt(2);
		    	    	    	    {
		    	    	    	    DebugLocation(3886, 16);
		    	    	    	    PushFollow(Follow._expression_in_subExpression31979);
		    	    	    	    f=expression();
		    	    	    	    PopFollow();
		    	    	    	    if (state.failed) return retval;
		    	    	    	    if (state.backtracking == 0)
		    	    	    	    {
		    	    	    	       // The details are passed by reference, so the merge may
		    	    	    	       // replace retval.expDetails; the later merges in the loop
		    	    	    	       // then work on whatever object it left there.
		    	    	    	       MergeTSqlExpressionDetails(ref retval.expDetails, f.expDetails);
		    	    	    	    }
		    	    	    	    DebugLocation(3890, 5);
		    	    	    	    try { DebugEnterSubRule(1301);
		    	    	    	    // Consumes ', expression' pairs until no comma follows,
		    	    	    	    // merging each into the same details; '(@a, @b + 1, 3)'
		    	    	    	    // therefore performs three merges before the closing
		    	    	    	    // parenthesis is matched.
		    	    	    	    while (true)
		    	    	    	    {
		    	    	    	        int alt1301 = 2;
		    	    	    	        try { DebugEnterDecision(1301, decisionCanBacktrack[1301]);
		    	    	    	        int LA1301_0 = input.LA(1);

		    	    	    	        if ((LA1301_0 == COMMA))
		    	    	    	        {
		    	    	    	            alt1301 = 1;
		    	    	    	        }

		    	    	    	        } finally { DebugExitDecision(1301); }
		    	    	    	        if (alt1301 == 1)
		    	    	    	        {
		    	    	    	            DebugEnterAlt(1);
		    	    	    	            DebugLocation(3891, 6);
		    	    	    	            Match(input,COMMA,Follow._COMMA_in_subExpression31983); if (state.failed) return retval;
		    	    	    	            DebugLocation(3893, 15);
		    	    	    	            PushFollow(Follow._expression_in_subExpression31987);
		    	    	    	            g=expression();
		    	    	    	            PopFollow();
		    	    	    	            if (state.failed) return retval;
		    	    	    	            if (state.backtracking == 0)
		    	    	    	            {
		    	    	    	               MergeTSqlExpressionDetails(ref retval.expDetails, g.expDetails);
		    	    	    	            }
		    	    	    	        }
		    	    	    	        else
		    	    	    	        {
		    	    	    	            break;
		    	    	    	        }
		    	    	    	    }
		    	    	    	    } finally { DebugExitSubRule(1301); }

		    	    	    	    }
		    	    	    	    break;

		    	    	    }
		    	    	    } finally { DebugExitSubRule(1302); }

		    	    	    // The closing parenthesis is required for both variants; if it is
		    	    	    // missing, Match signals a mismatch, which outside backtracking is
		    	    	    // reported by the catch block.
		    	    	    Match(input,RPAREN,Follow._RPAREN_in_subExpression32002); if (state.failed) return retval;

		    	    	    int alt1303 = 2;
		    	    	    try { DebugEnterSubRule(1303);
		    	    	    try { DebugEnterDecision(1303, decisionCanBacktrack[1303]);
		    	    	    int LA1303_0 = input.LA(1);

		    	    	    // A dot after the parenthesis continues with a function call on the
		    	    	    // parenthesised result, but only if that fragment matches; otherwise
		    	    	    // the dot is left for the caller.
		    	    	    if ((LA1303_0 == DOT) && (EvaluatePredicate(synpred647_TransactSQL_fragment)))
		    	    	    {
		    	    	        alt1303 = 1;
		    	    	    }
		    	    	    } finally { DebugExitDecision(1303); }
		    	    	    switch (alt1303) 
		    	    	    {
		    	    	    	case 1 :
		    	    	    	    DebugEnterAlt(1);
		    	    	    	    {
		    	    	    	    DebugLocation(3897, 15);
		    	    	    	    Match(input,DOT,Follow._DOT_in_subExpression32013); if (state.failed) return retval;
		    	    	    	    DebugLocation(3897, 19);
		    	    	    	    PushFollow(Follow._function_in_subExpression32015);
		    	    	    	    // As with member calls on variables, this function's details
		    	    	    	    // are not kept.
		    	    	    	    function();
		    	    	    	    PopFollow();
		    	    	    	    if (state.failed) return retval;

		    	    	    	    }
		    	    	    	    break;

		    	    	    }
		    	    	    } finally { DebugExitSubRule(1303); }

		    	    	    }
		    	    	    break;
		    	    	case 8 :
		    	    	    DebugEnterAlt(8);
		    	    	    {
		    	    	    DebugLocation(3899, 25);
		    	    	    PushFollow(Follow._dbObject_in_subExpression32031);
		    	    	    // The object rule's return scope is handed over as a whole so that the
		    	    	    // links are built from what it matched; nothing is linked while
		    	    	    // backtracking.
		    	    	    h=dbObject();
		    	    	    PopFollow();
		    	    	    if (state.failed) return retval;
		    	    	    if (state.backtracking == 0)
		    	    	    {
		    	    	       CreateDBObjectLinks(retval.expDetails, h);
		    	    	    }

		    	    	    }
		    	    	    break;
		    	    	case 9 :
		    	    	    DebugEnterAlt(9);
		    	    	    {
		    	    	    DebugLocation(3901, 27);
		    	    	    PushFollow(Follow._parameterlessFunction_in_subExpression32050);
		    	    	    // Keywords such as CURRENT_USER are matched here as functions without
		    	    	    // an argument list and add nothing to the details.
		    	    	    parameterlessFunction();
		    	    	    PopFollow();
		    	    	    if (state.failed) return retval;

		    	    	    }
		    	    	    break;
		    	    	case 10 :
		    	    	    DebugEnterAlt(10);
		    	    	    {
		    	    	    DebugLocation(3904, 5);
		    	    	    PushFollow(Follow._exists_key_in_subExpression32058);
		    	    	    // EXISTS must be followed by a parenthesised SELECT; unlike form 7, no
		    	    	    // expression list is accepted here.
		    	    	    exists_key();
		    	    	    PopFollow();
		    	    	    if (state.failed) return retval;
		    	    	    DebugLocation(3905, 5);
		    	    	    Match(input,LPAREN,Follow._LPAREN_in_subExpression32060); if (state.failed) return retval;
		    	    	    DebugLocation(3906, 5);
		    	    	    PushFollow(Follow._select_statement_in_subExpression32064);
		    	    	    // Shares the same holder as form 7's subquery; only one of the two
		    	    	    // branches runs per call.
		    	    	    e=select_statement();
		    	    	    PopFollow();
		    	    	    if (state.failed) return retval;
		    	    	    if (state.backtracking == 0)
		    	    	    {
		    	    	       AddSubQueryToExpresion(retval.expDetails, e.subQueryOutput);
		    	    	    }
		    	    	    DebugLocation(3909, 5);
		    	    	    Match(input,RPAREN,Follow._RPAREN_in_subExpression32086); if (state.failed) return retval;

		    	    	    }
		    	    	    break;

		    	    }
		    	    } finally { DebugExitSubRule(1304); }

		    	    DebugLocation(3911, 4);
		    	    int alt1305 = 2;
		    	    try { DebugEnterSubRule(1305);
		    	    try { DebugEnterDecision(1305, decisionCanBacktrack[1305]);
		    	    int LA1305_0 = input.LA(1);

		    	    // COLLATE may follow any operand form, including parenthesised ones and
		    	    // operands preceded by unary operators.
		    	    if ((LA1305_0 == COLLATE))
		    	    {
		    	        alt1305 = 1;
		    	    }
		    	    } finally { DebugExitDecision(1305); }
		    	    switch (alt1305) 
		    	    {
		    	        case 1 :
		    	            DebugEnterAlt(1);
		    	            {
		    	            DebugLocation(3911, 4);
		    	            PushFollow(Follow._collate_in_subExpression32100);
		    	            collate();
		    	            PopFollow();
		    	            if (state.failed) return retval;

		    	            }
		    	            break;

		    	    }
		    	    } finally { DebugExitSubRule(1305); }

		    	    }

		    	    // Stop is the last consumed token and is set only when the whole operand,
		    	    // COLLATE clause included, has been matched; the early failure returns leave
		    	    // it unset.
		    	    retval.Stop = input.LT(-1);

		        }
		    	catch (RecognitionException recognitionException)
		    	{

		    	            // Outside backtracking, an error is reported and the parser
		    	            // resynchronises using the follow sets pushed before each child call;
		    	            // the partly filled retval is still returned below.
		    	            ReportError(recognitionException);
		    	            Recover(input, recognitionException);

		    	}
		    finally
		    	{
		            // Runs on every exit, including the early returns after a failed child, so the
		            // enter and leave calls stay paired.
		            TraceOut("subExpression", 399);
		            LeaveRule("subExpression", 399);
		        }
		        DebugLocation(3930, 2);
		    } finally { DebugExitRule(GrammarFileName, "subExpression"); }
		    // Reached after success and after recovery alike, so callers cannot tell the two apart
		    // from this return alone.
		    return retval;

		}
	}
}
