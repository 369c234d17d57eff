/*
 * Resolves the two special states of decision 2108's lookahead automaton by reading the next
 * token, putting the stream back where it was, and returning the next state to enter. Each state
 * accepts a greater-than operator only when a syntactic predicate also succeeds, and otherwise
 * accepts a fixed set of token types. If no alternative fits, it signals failure while
 * backtracking, or reports and throws NoViableAltException.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Immutable;
using Antlr.Runtime;
using Antlr.Runtime.Debug;
using Hashtable = System.Collections.Hashtable;


using System.Diagnostics.CodeAnalysis;


#pragma warning disable 219

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class PLSQLALLV1Parser : BaseParser
    {

        #region DFA

        private int SpecialStateTransition2108(DFA dfa, int s, IIntStream _input)
        {
        	var input = (ITokenStream)_input;
        	// The incoming state is kept because s is overwritten with -1 in each case, and the
        	// exception must name the state that failed.
        	int _s = s;
            switch (s)
            {
               	case 0:
            		int LA2108_47 = input.LA(1);
            		// The index is taken before Rewind so that Seek below can return the stream to
            		// this exact position before the method returns.
            		int index2108_47 = input.Index;
            		input.Rewind();
            		// -1 means no alternative matched, and it stays -1 if neither branch below
            		// applies.
            		s = -1;
            		// A greater-than operator whose predicate fails is not in the else-if set, so
            		// s stays -1 and the method falls through to the error handling.
            		if ((LA2108_47 == GREATER_THAN_OP) && (EvaluatePredicate(synpred431_PLSQLALLV1_fragment)))
            		{
            			s = L;
            		}
            		else if ((LA2108_47 == 6 || LA2108_47 == 12 || LA2108_47 == 16 || LA2108_47 == 18 || LA2108_47 == 20 || LA2108_47 == 24 || LA2108_47 == 33 || LA2108_47 == 45 || LA2108_47 == 51 || LA2108_47 == 55 || LA2108_47 == 59 || LA2108_47 == 67 || (LA2108_47 >= PLSQL_NON_RESERVED_PIVOT && LA2108_47 <= PLSQL_NON_RESERVED_UNPIVOT) || LA2108_47 == 79 || LA2108_47 == 81 || LA2108_47 == 93 || LA2108_47 == 104 || LA2108_47 == 117 || LA2108_47 == 135 || LA2108_47 == 138 || LA2108_47 == 144 || (LA2108_47 >= SQL92_RESERVED_CURRENT && LA2108_47 <= SQL92_RESERVED_DATE) || (LA2108_47 >= SQL92_RESERVED_DEFAULT && LA2108_47 <= SQL92_RESERVED_DELETE) || LA2108_47 == SQL92_RESERVED_DISTINCT || (LA2108_47 >= SQL92_RESERVED_END && LA2108_47 <= SQL92_RESERVED_FETCH) || LA2108_47 == SQL92_RESERVED_NULL || (LA2108_47 >= SQL92_RESERVED_PRIOR && LA2108_47 <= SQL92_RESERVED_PROCEDURE) || LA2108_47 == 191 || LA2108_47 == 196 || LA2108_47 == 198 || LA2108_47 == UNSIGNED_INTEGER))
            		{
            			s = CHAR_STRING;
            		}
            		input.Seek(index2108_47);
            		// For example, an UNSIGNED_INTEGER lookahead sets s to CHAR_STRING, and that
            		// value is returned here.
            		if (s >= 0)
            			return s;
            		break;
               	case 1:
            		int LA2108_67 = input.LA(1);
            		int index2108_67 = input.Index;
            		input.Rewind();
            		s = -1;
            		// The test is the same as in case 0, but a match here gives LEFT_BRACE instead
            		// of L.
            		if ((LA2108_67 == GREATER_THAN_OP) && (EvaluatePredicate(synpred431_PLSQLALLV1_fragment)))
            		{
            			s = LEFT_BRACE;
            		}
            		else if ((LA2108_67 == 6 || LA2108_67 == 12 || LA2108_67 == 16 || LA2108_67 == 18 || LA2108_67 == 20 || LA2108_67 == 24 || LA2108_67 == 33 || LA2108_67 == 45 || LA2108_67 == 51 || LA2108_67 == 55 || LA2108_67 == 59 || LA2108_67 == 67 || (LA2108_67 >= PLSQL_NON_RESERVED_PIVOT && LA2108_67 <= PLSQL_NON_RESERVED_UNPIVOT) || LA2108_67 == 79 || LA2108_67 == 81 || LA2108_67 == 93 || LA2108_67 == 104 || LA2108_67 == 117 || LA2108_67 == 135 || LA2108_67 == 138 || LA2108_67 == 144 || (LA2108_67 >= SQL92_RESERVED_CURRENT && LA2108_67 <= SQL92_RESERVED_DATE) || (LA2108_67 >= SQL92_RESERVED_DEFAULT && LA2108_67 <= SQL92_RESERVED_DELETE) || LA2108_67 == SQL92_RESERVED_DISTINCT || (LA2108_67 >= SQL92_RESERVED_END && LA2108_67 <= SQL92_RESERVED_FETCH) || LA2108_67 == SQL92_RESERVED_NULL || (LA2108_67 >= SQL92_RESERVED_PRIOR && LA2108_67 <= SQL92_RESERVED_PROCEDURE) || LA2108_67 == 191 || LA2108_67 == 196 || LA2108_67 == 198 || LA2108_67 == UNSIGNED_INTEGER))
            		{
            			s = CHAR_STRING;
            		}
            		input.Seek(index2108_67);
            		if (s >= 0)
            			return s;
            		break;
            }
            // While backtracking, a failed match is signalled through state.failed and -1 rather
            // than an exception, so the outer speculative parse can try another path.
            if (state.backtracking > 0) {state.failed = true; return -1;}
            NoViableAltException nvae2108 =
                new NoViableAltException(dfa.Description, 2108, _s, input);
            dfa.Error(nvae2108);
            throw nvae2108;
        }
        #endregion DFA

    }
}

#pragma warning restore 219
