/*
 * Resolves the predicated states of prediction DFA 340 in the PLSQLALLV1 parser, and declares the
 * token constant SQL92_RESERVED_CHECK that one of those states tests. SpecialStateTransition340
 * gets a special-state number from 0 to 4. It looks at the next token, by type or in states 1 and
 * 2 by text, may run the synpred76 predicate, and returns the next DFA state. Each case saves the
 * stream index, rewinds to the last mark, decides, then seeks back, so the DFA's lookahead
 * position is unchanged. When no branch matches, a backtracking parse gets -1 with state.failed
 * set; otherwise a NoViableAltException is reported and thrown.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
    using System;
    using System.Collections.Generic;
    using Antlr.Runtime;
    using Stack = System.Collections.Generic.Stack<object>;
    using IList = System.Collections.IList;
    using ArrayList = System.Collections.ArrayList;
    using System.CodeDom.Compiler;
    using DFA = Antlr.Runtime.DFA;
    using IDictionary = System.Collections.IDictionary;

    /// <summary>PLSQLALLV1 parser.</summary>
    public partial class PLSQLALLV1Parser : BaseParser
    {
        #region Character Constants

        /// <summary>
        /// Token type 145, tested in special state 4, where it sends the DFA to state 3 along with
        /// the other listed tokens. It must equal the type the lexer gives this token, or state 4
        /// will compare against the wrong token.
        /// </summary>
        public const int SQL92_RESERVED_CHECK = 145;

        #endregion

        /// <summary>
        /// Takes special-state number s, from 0 to 4, and returns the DFA state to move to, or -1
        /// when backtracking and no branch fits. Every case calls Rewind() before deciding, so the
        /// stream must already carry a mark.
        /// </summary>
        private int SpecialStateTransition340(DFA dfa, int s, IIntStream input) //throws NoViableAltException
        {
        	// Token-level view of the same stream, needed for the LT(1) text checks in states 1
        	// and 2. The cast throws if the stream is not a token stream.
        	ITokenStream input2 = (ITokenStream)input;
        	// The original state number is kept for the exception, because s is reused for the
        	// result.
        	int _s = s;
            NoViableAltException nvae;
            switch (s)
            {

                case 0:
                    int LA340_801 = input.LA(1);

                    // The position is saved so the Seek below can undo the Rewind that follows,
                    // whatever the predicate consumes.
                    int index340_801 = input.Index;
                    // Rewind returns to the most recent mark, so synpred76 is tried from the start
                    // of the decision rather than from the current lookahead.
                    input.Rewind();
                    // -1 means no branch has been chosen yet; it survives only if no test below
                    // matches.
                    s = -1;
                    // Token 117 leads to 41 only when synpred76 also holds. If the predicate
                    // fails, 117 matches nothing else in this state and the call ends in the error
                    // path.
                    if ((LA340_801 == 117) && (EvaluatePredicate(synpred76_PLSQLALLV1_fragment)))
                    {
                    	s = 41;
                    }

                    else if ((LA340_801 == SQL92_RESERVED_NULL))
                    {
                    	s = 3;
                    }

                     
                    // Restores the lookahead position before returning, so the DFA resumes where
                    // it stopped.
                    input.Seek(index340_801);
                    // A non-negative s is a real target; -1 drops to the error handling after the
                    // switch.
                    if (s >= 0)
                    	return s;
                    break;

                case 1:
                    int LA340_803 = input.LA(1);

                    int index340_803 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Tests the next token's text against "column" and then runs synpred76.
                    // Because && short-circuits, the predicate runs only when the text test
                    // passes.
                    if (input2.LT(1).getText().equalsIgnoreCase("column") && (input2.LT(1).getText().equalsIgnoreCase("column")) && (EvaluatePredicate(synpred76_PLSQLALLV1_fragment)))
                    {
                    	s = 41;
                    }

                    else
                    {
                    	// Any other token, or a failed predicate, goes to 3, so state 1 never
                    	// reaches the error path.
                    	s = 3;
                    }

                     
                    input.Seek(index340_803);
                    if (s >= 0)
                    	return s;
                    break;

                case 2:
                    int LA340_804 = input.LA(1);

                    int index340_804 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Same decision as state 1: a "column" token with synpred76 leads to 41, and
                    // anything else leads to 3.
                    if (input2.LT(1).getText().equalsIgnoreCase("column") && (input2.LT(1).getText().equalsIgnoreCase("column")) && (EvaluatePredicate(synpred76_PLSQLALLV1_fragment)))
                    {
                    	s = 41;
                    }

                    else
                    {
                    	s = 3;
                    }

                     
                    input.Seek(index340_804);
                    if (s >= 0)
                    	return s;
                    break;

                case 3:
                    int LA340_808 = input.LA(1);

                    int index340_808 = input.Index;
                    input.Rewind();
                    s = -1;
                    // The tests run in order and the first hit wins; each one sends the DFA to a
                    // fixed target between 25 and 40.
                    if ((LA340_808 == 117))
                    {
                    	s = 25;
                    }

                    else if ((LA340_808 == 24))
                    {
                    	s = 26;
                    }

                    else if ((LA340_808 == 79 || LA340_808 == 158 || LA340_808 == 184 || LA340_808 == SQL92_RESERVED_SUBTYPE) && (EvaluatePredicate(synpred76_PLSQLALLV1_fragment)))
                    {
                    	s = 27;
                    }

                    else if ((LA340_808 == SQL92_RESERVED_EXISTS))
                    {
                    	s = 28;
                    }

                    else if ((LA340_808 == SQL92_RESERVED_DELETE))
                    {
                    	s = 29;
                    }

                    else if ((LA340_808 == SQL92_RESERVED_CURSOR))
                    {
                    	s = 30;
                    }

                    else if ((LA340_808 == SQL92_RESERVED_PRIOR))
                    {
                    	s = 31;
                    }

                    else if ((LA340_808 == PLSQL_RESERVED_LOCK))
                    {
                    	s = 32;
                    }

                    else if ((LA340_808 == SQL92_RESERVED_CURRENT))
                    {
                    	s = 33;
                    }

                    else if ((LA340_808 == SQL92_RESERVED_TRUE))
                    {
                    	s = 34;
                    }

                    else if ((LA340_808 == SQL92_RESERVED_FALSE))
                    {
                    	s = 35;
                    }

                    else if ((LA340_808 == SQL92_RESERVED_EXCEPTION))
                    {
                    	s = 36;
                    }

                    else if ((LA340_808 == PLSQL_NON_RESERVED_PIVOT))
                    {
                    	s = 37;
                    }

                    else if ((LA340_808 == PLSQL_NON_RESERVED_UNPIVOT))
                    {
                    	s = 38;
                    }

                    else if ((LA340_808 == SQL92_RESERVED_CASE) && (EvaluatePredicate(synpred76_PLSQLALLV1_fragment)))
                    {
                    	s = 39;
                    }

                    else if ((LA340_808 == SQL92_RESERVED_FETCH))
                    {
                    	s = 40;
                    }

                     
                    input.Seek(index340_808);
                    if (s >= 0)
                    	return s;
                    break;

                case 4:
                    int LA340_809 = input.LA(1);

                    int index340_809 = input.Index;
                    input.Rewind();
                    s = -1;
                    // State 4 mirrors state 3 with targets 5 to 20 in place of 25 to 40. It adds
                    // an INTRODUCER test first, guarded by synpred76, that yields 4.
                    if ((LA340_809 == INTRODUCER) && (EvaluatePredicate(synpred76_PLSQLALLV1_fragment)))
                    {
                    	s = 4;
                    }

                    else if ((LA340_809 == 117))
                    {
                    	s = 5;
                    }

                    else if ((LA340_809 == 24))
                    {
                    	s = 6;
                    }

                    else if ((LA340_809 == 79 || LA340_809 == 158 || LA340_809 == 184 || LA340_809 == SQL92_RESERVED_SUBTYPE) && (EvaluatePredicate(synpred76_PLSQLALLV1_fragment)))
                    {
                    	s = 7;
                    }

                    else if ((LA340_809 == SQL92_RESERVED_EXISTS))
                    {
                    	s = 8;
                    }

                    else if ((LA340_809 == SQL92_RESERVED_DELETE))
                    {
                    	s = 9;
                    }

                    else if ((LA340_809 == SQL92_RESERVED_CURSOR))
                    {
                    	s = 10;
                    }

                    else if ((LA340_809 == SQL92_RESERVED_PRIOR))
                    {
                    	s = 11;
                    }

                    else if ((LA340_809 == PLSQL_RESERVED_LOCK))
                    {
                    	s = 12;
                    }

                    else if ((LA340_809 == SQL92_RESERVED_CURRENT))
                    {
                    	s = 13;
                    }

                    else if ((LA340_809 == SQL92_RESERVED_TRUE))
                    {
                    	s = 14;
                    }

                    else if ((LA340_809 == SQL92_RESERVED_FALSE))
                    {
                    	s = 15;
                    }

                    else if ((LA340_809 == SQL92_RESERVED_EXCEPTION))
                    {
                    	s = 16;
                    }

                    else if ((LA340_809 == PLSQL_NON_RESERVED_PIVOT))
                    {
                    	s = 17;
                    }

                    else if ((LA340_809 == PLSQL_NON_RESERVED_UNPIVOT))
                    {
                    	s = 18;
                    }

                    else if ((LA340_809 == SQL92_RESERVED_CASE) && (EvaluatePredicate(synpred76_PLSQLALLV1_fragment)))
                    {
                    	s = 19;
                    }

                    else if ((LA340_809 == SQL92_RESERVED_FETCH))
                    {
                    	s = 20;
                    }

                    else if ((LA340_809 == -1 || LA340_809 == PERIOD || LA340_809 == SEMICOLON || LA340_809 == SOLIDUS || LA340_809 == SQL92_RESERVED_AS || LA340_809 == SQL92_RESERVED_CHECK || LA340_809 == SQL92_RESERVED_DATE || LA340_809 == SQL92_RESERVED_DEFAULT || LA340_809 == SQL92_RESERVED_DROP || (LA340_809 >= SQL92_RESERVED_NOT && LA340_809 <= SQL92_RESERVED_NULL) || LA340_809 == 198 || LA340_809 == 204 || LA340_809 == TRIPPLE_PERIOD))
                    {
                    	s = 3;
                    }

                     
                    input.Seek(index340_809);
                    if (s >= 0)
                    	return s;
                    break;
            }

            // Reached only when the chosen case left s at -1. During backtracking the failure is
            // flagged and -1 returned, so the enclosing speculative parse can unwind without an
            // exception.
            if (state.backtracking > 0) {state.failed = true; return -1;}
            // Reports decision 340 with the original state _s, not the -1 now in s.
            nvae = new NoViableAltException(dfa.Description, 340, _s, input);
            // The DFA's Error hook runs before the throw.
            dfa.Error(nvae);
            throw nvae;
        }
    }

}
