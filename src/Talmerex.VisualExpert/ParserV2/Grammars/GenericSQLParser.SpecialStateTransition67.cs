/*
 * Resolves prediction decision 67 of the generated SQL parser when the decision table cannot pick
 * a branch from the token type alone. The DFA calls SpecialStateTransition67 with a special state
 * number 0, 1 or 2. The method reads the next token, returns the stream to the decision's start
 * mark, and runs the synpred13 syntactic predicate if the choice depends on it. It then restores
 * the stream position and returns the next state. If no branch fits, it either flags failure
 * (while backtracking) or reports and throws a NoViableAltException.
 */
using System;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{

public partial class GenericSQLParser
{
    /// <summary>
    /// Token type constant for ENDIF. Case 0 also returns this same value as its next state when
    /// the lookahead is end of input (-1) and synpred13 matches.
    /// </summary>
    public const int ENDIF = 57;

	/// <summary>
	/// Returns the next DFA state for a special state `s`, or -1 while backtracking when nothing
	/// matches. Every case follows the same steps: read LA(1), save the index, rewind, test, then
	/// Seek back. The stream is therefore left where the DFA expects it whatever the predicates
	/// consumed.
	/// </summary>
	private int SpecialStateTransition67(Antlr.Runtime.DFA dfa, int s, Antlr.Runtime.IIntStream _input)
	{
        // The typed view is needed only for the NoViableAltException at the end, whose constructor
        // takes a token stream rather than a plain IIntStream.
        ITokenStream input = (ITokenStream)_input;
        // Each case overwrites `s` with its result, so the original special state is kept here for
        // the error report.
        int _s = s;

        switch (s)
        {
            case 0:
                // The lookahead token type and current index are captured before Rewind moves the
                // stream. The index is where Seek returns to after the predicates have run.
                int LA67_55 = _input.LA(1);
                int index67_55 = _input.Index;
                // Rewind goes back to the last mark set by the DFA's prediction, so synpred13 is
                // evaluated from the start of the decision and not from the lookahead position.
                _input.Rewind();
                // -1 means "no branch chosen". If no condition below sets `s`, it stays -1 and
                // control falls to the error path after the switch.
                s = -1;
                // NOMBRE and ISOLATION select CONCAT without running the predicate. Every other
                // branch in this case requires synpred13 to succeed as well.
                if ((LA67_55 == NOMBRE || LA67_55 == ISOLATION))
                {
                    s = CONCAT;
                }
                else if ((LA67_55 == COMMA) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = CONNECT_BY_ROOT;
                }
                else if ((LA67_55 == BULK) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = CONTENT;
                }
                else if ((LA67_55 == COLLECT) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = CONVERT;
                }
                else if ((LA67_55 == INTO) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = CREATE;
                }
                else if ((LA67_55 == FROM) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = CROSS;
                }
                else if ((LA67_55 == WHERE) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = CURRENT;
                }
                else if ((LA67_55 == CONNECT) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = CURSOR;
                }
                else if ((LA67_55 == GROUP) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = D;
                }
                else if ((LA67_55 == HAVING) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = DATE;
                }
                else if ((LA67_55 == ORDER) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = DECODE;
                }
                else if ((LA67_55 == OFFSET) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = DELETE;
                }
                else if ((LA67_55 == TOUTID) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = DESC;
                }
                else if ((LA67_55 == FETCH) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = DIGIT;
                }
                else if ((LA67_55 == FOR) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = DISTINCT;
                }
                else if ((LA67_55 == COMMIT) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = DISTINCTROW;
                }
                else if ((LA67_55 == OPTION) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = DIV;
                }
                else if ((LA67_55 == UNION) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = DOT;
                }
                else if ((LA67_55 == INTERSECT) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = DROP;
                }
                else if ((LA67_55 == MINUSWORD) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = DynamicIdentifier;
                }
                else if ((LA67_55 == EXCEPT) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = E;
                }
                else if ((LA67_55 == WITH) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = ELSE;
                }
                else if ((LA67_55 == USING) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = ELSEIF;
                }
                else if ((LA67_55 == SEMI) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = END;
                }
                else if ((LA67_55 == -1) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = ENDIF;
                }
                else if (((LA67_55 >= SELECT && LA67_55 <= SELECTBLOB)) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = EQUAL;
                }
                else if ((LA67_55 == RPAREN) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = EQUALMUL;
                }
                else if ((LA67_55 == SET) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = ESCAPE;
                }

                // The position saved before the rewind is restored whether or not a branch
                // matched, so the caller sees the stream unchanged.
                _input.Seek(index67_55);
                if (s >= 0)
                    return s;
                break;
            case 1:
                int LA67_56 = _input.LA(1);
                int index67_56 = _input.Index;
                _input.Rewind();
                s = -1;
                // Only the predicate decides here; the lookahead token is read but not tested. One
                // of two results is always chosen, so this case never falls through to the error
                // path.
                if (((this.EvaluatePredicate(synpred13_GenericSQL_fragment)))) { s = ESCAPE; }
                else
                {
                    s = CONCAT;
                }

                _input.Seek(index67_56);
                if (s >= 0)
                    return s;
                break;
            case 2:
                int LA67_57 = _input.LA(1);
                int index67_57 = _input.Index;
                _input.Rewind();
                s = -1;
                // State 2 maps the lookahead to a numbered next state from 1 to 33. Almost every
                // branch also requires synpred13.
                if ((LA67_57 == AS) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = 1;
                }
                else if ((LA67_57 == TOUTID))
                {
                    s = 2;
                }
                else if ((LA67_57 == KEY) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = 3;
                }
                else if ((LA67_57 == CONCAT) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = 4;
                }
                else if ((LA67_57 == CASE) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = 5;
                }
                else if ((LA67_57 == TOP) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = 6;
                }
                else if ((LA67_57 == READ) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = 7;
                }
                else if ((LA67_57 == EXTRACT) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = 8;
                }
                else if ((LA67_57 == DECODE) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = 9;
                }
                else if ((LA67_57 == TRIM) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = 10;
                }
                else if ((LA67_57 == VALUE) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = 11;
                }
                else if ((LA67_57 == NAME) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = 12;
                }
                else if ((LA67_57 == NO) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = 13;
                }
                else if ((LA67_57 == YES) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = 14;
                }
                else if ((LA67_57 == DATE) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = 15;
                }
                else if ((LA67_57 == TIME) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = 16;
                }
                else if ((LA67_57 == TIMESTAMP) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = 17;
                }
                else if ((LA67_57 == USER || LA67_57 == START) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = 18;
                }
                else if ((LA67_57 == NULLS) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = 19;
                }
                else if ((LA67_57 == DESC) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = 20;
                }
                else if ((LA67_57 == EXEC) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = 21;
                }
                else if ((LA67_57 == AT) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = 22;
                }
                else if ((LA67_57 == CONTENT) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = 23;
                }
                else if ((LA67_57 == 9) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = 24;
                }
                else if ((LA67_57 == CHECK) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = 25;
                }
                else if ((LA67_57 == LEFT) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = 26;
                }
                else if ((LA67_57 == RIGHT) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = 27;
                }
                else if ((LA67_57 == INSERT) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = 28;
                }
                else if ((LA67_57 == ROW) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = 29;
                }
                else if ((LA67_57 == OPTION))
                {
                    s = 30;
                }
                else if ((LA67_57 == CHAINE) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = 31;
                }
                else if ((LA67_57 == -1 || LA67_57 == BULK || LA67_57 == COLLECT || LA67_57 == COMMA || LA67_57 == COMMIT || LA67_57 == CONNECT || LA67_57 == EXCEPT || LA67_57 == FETCH || (LA67_57 >= FOR && LA67_57 <= FROM) || LA67_57 == GROUP || LA67_57 == HAVING || (LA67_57 >= INTERSECT && LA67_57 <= INTO) || LA67_57 == MINUSWORD || LA67_57 == OFFSET || LA67_57 == ORDER || LA67_57 == RPAREN || (LA67_57 >= SELECT && LA67_57 <= SEMI) || LA67_57 == SET || LA67_57 == UNION || LA67_57 == USING || (LA67_57 >= WHERE && LA67_57 <= WITH)))
                {
                    s = 32;
                }
                else if ((LA67_57 == DynamicIdentifier) && (this.EvaluatePredicate(synpred13_GenericSQL_fragment)))
                {
                    s = 33;
                }
                // As in the other cases, the position is restored before returning or falling
                // through.
                _input.Seek(index67_57);
                if (s >= 0)
                    return s;
                break;
        }
        // Inside a syntactic predicate (backtracking > 0), a dead end only sets `failed` and
        // returns -1. The enclosing EvaluatePredicate then reports the speculative parse as
        // unsuccessful instead of an exception unwinding it.
        if (state.backtracking > 0) { state.failed = true; return -1; }
        // The exception records the DFA description, decision number 67 and the original special
        // state `_s`, so the report identifies exactly which decision point failed.
        NoViableAltException nvae67 =
            new NoViableAltException(dfa.Description, 67, _s, input);
        // Error passes the exception to the DFA's error hook before it is thrown. The report is
        // made there as well as by whoever catches the throw.
        dfa.Error(nvae67);
        throw nvae67;
	}
}

}
