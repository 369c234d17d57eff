/*
 * Picks the next state for two prediction automata in GenericSQLParser whose tokens alone can't
 * settle the choice. Each method takes the DFA, its current state and the token stream, reads the
 * next token, and returns the next state number. For some tokens it also runs a syntactic
 * predicate as a trial parse before taking that branch. Both methods depend on the stream having a
 * mark set before they are called. When nothing fits, they either flag failure through the shared
 * recognizer state or raise NoViableAltException.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {

#pragma warning disable 168, 219
#pragma warning disable 162

using System;
using Antlr.Runtime;

public partial class GenericSQLParser : BaseParser {

	/// <summary>
	/// Handles the special states of decision 425. Each case tests the next token against its
	/// branches in order, and the first match wins. A branch guarded by EvaluatePredicate is taken
	/// only if the synpred81 trial parse succeeds. Several cases share the same shape: 3 and 6 use
	/// identical token sets, 0 and 4 differ by one range start, and 1 and 7 share the long keyword
	/// list.
	/// </summary>
	private int SpecialStateTransition425(DFA dfa, int s, IIntStream _input)
	{
		// The DFA hands over a general IIntStream, but LA, Index, Rewind and Seek are used on it
		// as a token stream. A cast failure here would surface as an InvalidCastException before
		// any state is read.
		ITokenStream input = (ITokenStream)_input;
		// The incoming state is kept because s is reset to -1 inside every case. The error report
		// needs the state the decision actually failed in.
		int _s = s;
		// Only states 0 through 8 are handled. Any other value skips the switch and goes straight
		// to the failure handling at the end.
		switch (s)
		{
		case 0:
			// LA(1) is read before the stream is rewound, so the token type reflects the current
			// lookahead position. Index records that same position so Seek can restore it later.
			int LA425_0 = input.LA(1);
			int index425_0 = input.Index;
			// Rewind without arguments returns to the most recent mark. Any synpred81 trial parse
			// below therefore starts from that marked point, not from the current lookahead token.
			input.Rewind();
			// -1 means no branch matched. It survives only if every test fails, and then the break
			// leads to the failure path.
			s = -1;
			// For a token in this large set the decision needs no predicate and moves to state 1.
			// Only LSQUARE is held back for the synpred81 trial before the branch is taken.
			if ( (LA425_0 == CharStreamConstants.EndOfFile || (LA425_0 >= 5 && LA425_0 <= 7) || (LA425_0 >= 9 && LA425_0 <= AT) || LA425_0 == 15 || LA425_0 == 17
				|| (LA425_0 >= CARET && LA425_0 <= COLLECT) || LA425_0 == 28 || LA425_0 == 30 || (LA425_0 >= CONCAT && LA425_0 <= CONNECT)
				|| (LA425_0 >= CONTENT && LA425_0 <= CONVERT) || (LA425_0 >= CROSS && LA425_0 <= CURRENT) || (LA425_0 >= DATE && LA425_0 <= DECODE)
				|| LA425_0 == 45 || LA425_0 == 49 || LA425_0 == 52 || LA425_0 == 54
				|| (LA425_0 >= END && LA425_0 <= ESCAPE) || (LA425_0 >= EXCEPT && LA425_0 <= EXTRACT) || (LA425_0 >= FETCH && LA425_0 <= FIRST)
				|| (LA425_0 >= FOR && LA425_0 <= FULL) || (LA425_0 >= GREATER && LA425_0 <= GROUP) || LA425_0 == HAVING || (LA425_0 >= IN && LA425_0 <= IS)
				|| LA425_0 == 98 || LA425_0 == 103 || LA425_0 == 105
				|| (LA425_0 >= LEFT && LA425_0 <= LIKE) || (LA425_0 >= MINUS && LA425_0 <= MULEQUAL) || (LA425_0 >= NAME && LA425_0 <= NATURAL) || LA425_0 == NO
				|| (LA425_0 >= NOT && LA425_0 <= NOWAIT) || LA425_0 == NULLS || (LA425_0 >= OF && LA425_0 <= OUTER) || (LA425_0 >= PASSING && LA425_0 <= PIPE)
				|| LA425_0 == PLUS || (LA425_0 >= RCURLY && LA425_0 <= READ) || (LA425_0 >= RETURNING && LA425_0 <= ROW) || (LA425_0 >= RPAREN && LA425_0 <= RSQUARE)
				|| (LA425_0 >= SELECT && LA425_0 <= SEMI) || LA425_0 == 174 || LA425_0 == 178 || LA425_0 == 184
				|| (LA425_0 >= THEN && LA425_0 <= TRIM) || LA425_0 == TRY_CAST || (LA425_0 >= UNION && LA425_0 <= UNIQUE) || (LA425_0 >= USER && LA425_0 <= USING)
				|| LA425_0 == VALUE || (LA425_0 >= WELLFORMED && LA425_0 <= WITH) || LA425_0 == YES) ) {s = 1;}
			else if ( (LA425_0 == LSQUARE) && (EvaluatePredicate(synpred81_GenericSQL_fragment)) ) {s = ENDIF;}

			// Seek puts the stream back at the lookahead position recorded above. This undoes the
			// Rewind and anything the trial parse consumed, so the DFA keeps reading from where it
			// was.
			input.Seek(index425_0);
			// A state of zero or more goes back to the DFA. A negative value falls out of the
			// switch to the failure handling.
			if ( s >= 0 ) return s;
			break;

		// State 1 sends many single tokens to their own states, 7 through 40. A listed group of
		// tokens loops back to state 1. Keyword tokens such as ORDER, SELECT and FROM reach states
		// 42 to 53, but only when synpred81 succeeds.
		case 1:
			int LA425_1 = input.LA(1);
			int index425_1 = input.Index;
			input.Rewind();
			s = -1;
			// The order of these tests matters. For example, DECODE goes to 9 here before any
			// later set could claim it, and && short-circuits, so the costly trial parse runs only
			// for tokens that already passed the token test.
			if ( (LA425_1 == CASE) ) {s = 8;}
			else if ( (LA425_1 == DECODE) ) {s = 9;}
			else if ( (LA425_1 == EXTRACT) ) {s = 10;}
			else if ( (LA425_1 == 22 || LA425_1 == 27 || LA425_1 == 34 || LA425_1 == 36 || LA425_1 == 40
				|| (LA425_1 >= DISTINCT && LA425_1 <= DISTINCTROW) || LA425_1 == 64 || LA425_1 == 70 || LA425_1 == 74 || LA425_1 == 87 || LA425_1 == 107
				|| (LA425_1 >= LPAREN && LA425_1 <= LSQUARE) || LA425_1 == 116 || LA425_1 == 125 || (LA425_1 >= NOMBRE && LA425_1 <= NOT)
				|| LA425_1 == 149 || LA425_1 == 151 || LA425_1 == 153 || (LA425_1 >= TRUE && LA425_1 <= TRY_CAST)
				|| (LA425_1 >= XMLAGG && LA425_1 <= XMLTRANSFORM)) ) {s = 1;}
			else if ( (LA425_1 == TOUTID) ) {s = 11;}
			else if ( (LA425_1 == NULL) ) {s = 12;}
			else if ( (LA425_1 == CURRENT) ) {s = 13;}
			else if ( (LA425_1 == TRIM) ) {s = 14;}
			else if ( (LA425_1 == DynamicIdentifier) ) {s = 15;}
			else if ( (LA425_1 == KEY) ) {s = 16;}
			else if ( (LA425_1 == CONCAT) ) {s = 17;}
			else if ( (LA425_1 == TOP) ) {s = 18;}
			else if ( (LA425_1 == READ) ) {s = 19;}
			else if ( (LA425_1 == VALUE) ) {s = 20;}
			else if ( (LA425_1 == NAME) ) {s = 21;}
			else if ( (LA425_1 == NO) ) {s = 22;}
			else if ( (LA425_1 == YES) ) {s = 23;}
			else if ( (LA425_1 == DATE) ) {s = 24;}
			else if ( (LA425_1 == TIME) ) {s = 25;}
			else if ( (LA425_1 == TIMESTAMP) ) {s = 26;}
			else if ( (LA425_1 == USER || LA425_1 == START) ) {s = 27;}
			else if ( (LA425_1 == NULLS) ) {s = 28;}
			else if ( (LA425_1 == DESC) ) {s = 29;}
			else if ( (LA425_1 == EXEC) ) {s = 30;}
			else if ( (LA425_1 == AT) ) {s = 31;}
			else if ( (LA425_1 == CONTENT) ) {s = 32;}
			else if ( (LA425_1 == 9) ) {s = 33;}
			else if ( (LA425_1 == CHECK) ) {s = 34;}
			else if ( (LA425_1 == WITH) ) {s = 35;}
			else if ( (LA425_1 == CHAINE) ) {s = 36;}
			else if ( (LA425_1 == LEFT) ) {s = 37;}
			else if ( (LA425_1 == RIGHT) ) {s = 38;}
			else if ( (LA425_1 == ROW) ) {s = 39;}
			else if ( (LA425_1 == MUL) ) {s = 40;}
			else if ( (LA425_1 == 5) ) {s = 7;}
			else if ( (LA425_1 == ORDER) && (EvaluatePredicate(synpred81_GenericSQL_fragment)) ) {s = 42;}
			else if ( (LA425_1 == EXCEPT) && (EvaluatePredicate(synpred81_GenericSQL_fragment)) ) {s = 43;}
			else if ( (LA425_1 == GROUP) && (EvaluatePredicate(synpred81_GenericSQL_fragment)) ) {s = 44;}
			else if ( (LA425_1 == OPTION) && (EvaluatePredicate(synpred81_GenericSQL_fragment)) ) {s = 45;}
			else if ( ((LA425_1 >= FETCH && LA425_1 <= FIRST) || LA425_1 == 105 || LA425_1 == 136 || LA425_1 == ONLY) && (EvaluatePredicate(synpred81_GenericSQL_fragment)) ) {s = 46;}
			else if ( (LA425_1 == SELECT) && (EvaluatePredicate(synpred81_GenericSQL_fragment)) ) {s = 47;}
			else if ( (LA425_1 == TABLE) && (EvaluatePredicate(synpred81_GenericSQL_fragment)) ) {s = 48;}
			else if ( (LA425_1 == VIEW) && (EvaluatePredicate(synpred81_GenericSQL_fragment)) ) {s = 49;}
			else if ( (LA425_1 == FROM) && (EvaluatePredicate(synpred81_GenericSQL_fragment)) ) {s = 50;}
			else if ( (LA425_1 == END) && (EvaluatePredicate(synpred81_GenericSQL_fragment)) ) {s = 51;}
			else if ( (LA425_1 == UNIQUE) && (EvaluatePredicate(synpred81_GenericSQL_fragment)) ) {s = 52;}
			else if ( (LA425_1 == VALUES) && (EvaluatePredicate(synpred81_GenericSQL_fragment)) ) {s = 53;}

			// Restores the stream here too, since a failed predicate in any branch may have moved
			// the stream position.
			input.Seek(index425_1);
			if ( s >= 0 ) return s;
			break;

		// State 2 is entered from state 8 on MINUS. If the next token is RSQUARE and synpred81
		// succeeds, the returned state is EQUALMUL. Otherwise the token is checked against the two
		// ranges, 4 to RPAREN and S to Z.
		case 2:
			int LA425_2 = input.LA(1);
			int index425_2 = input.Index;
			input.Rewind();
			s = -1;
			// If the predicate fails, RSQUARE is not rejected at once; it is tested against the
			// ranges in the next branch.
			if ( (LA425_2 == RSQUARE) && (EvaluatePredicate(synpred81_GenericSQL_fragment)) ) {s = EQUALMUL;}
			else if ( ((LA425_2 >= 4 && LA425_2 <= RPAREN) || (LA425_2 >= S && LA425_2 <= Z)) ) {s = 1;}

			input.Seek(index425_2);
			if ( s >= 0 ) return s;
			break;

		// State 3 is reached from state 8 on DOT when the predicate held. It gives RSQUARE the
		// same guarded branch as state 2, then falls back to state 1 for a wide keyword set.
		case 3:
			int LA425_3 = input.LA(1);
			int index425_3 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA425_3 == RSQUARE) && (EvaluatePredicate(synpred81_GenericSQL_fragment)) ) {s = EQUALMUL;}
			else if ( (LA425_3 == 5 || LA425_3 == 9 || LA425_3 == 12 || (LA425_3 >= CASE && LA425_3 <= CHECK) || LA425_3 == 27 || LA425_3 == 32
				|| (LA425_3 >= CONNECT_BY_ROOT && LA425_3 <= CONVERT) || (LA425_3 >= CURRENT && LA425_3 <= CURSOR) || (LA425_3 >= DATE && LA425_3 <= DECODE)
				|| LA425_3 == DESC || (LA425_3 >= DISTINCT && LA425_3 <= DISTINCTROW) || LA425_3 == 50 || LA425_3 == 52
				|| (LA425_3 >= EXCEPT && LA425_3 <= EXTRACT) || (LA425_3 >= FALSE && LA425_3 <= FIRST)
				|| LA425_3 == 74 || LA425_3 == 79 || LA425_3 == 87 || LA425_3 == 103 || LA425_3 == 105
				|| (LA425_3 >= LCURLY && LA425_3 <= LEFT) || (LA425_3 >= LPAREN && LA425_3 <= LSQUARE) || LA425_3 == 116 || LA425_3 == 118 || LA425_3 == 121
				|| (LA425_3 >= NO && LA425_3 <= NOCYCLE) || (LA425_3 >= NOMBRE && LA425_3 <= NOT) || (LA425_3 >= NULL && LA425_3 <= NULLS) || LA425_3 == OFFSET
				|| (LA425_3 >= ONLY && LA425_3 <= OPTION) || LA425_3 == 141 || LA425_3 == 149 || LA425_3 == 151 || LA425_3 == 153 || LA425_3 == 156
				|| (LA425_3 >= RIGHT && LA425_3 <= ROW) || LA425_3 == TABLE || (LA425_3 >= TIME && LA425_3 <= TRY_CAST)
				|| LA425_3 == 204 || LA425_3 == 178 || LA425_3 == 207 || LA425_3 == 214
				|| (LA425_3 >= XMLAGG && LA425_3 <= XMLTRANSFORM) || LA425_3 == YES) ) {s = 1;}

			input.Seek(index425_3);
			if ( s >= 0 ) return s;
			break;

		// State 4 repeats state 0's test, but with the range OFFSET..OUTER where state 0 has
		// OF..OUTER. A token in one range but not the other can therefore get different results
		// from the two states.
		case 4:
			int LA425_4 = input.LA(1);
			int index425_4 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA425_4 == CharStreamConstants.EndOfFile || (LA425_4 >= 5 && LA425_4 <= 7) || (LA425_4 >= 9 && LA425_4 <= AT) || LA425_4 == 15 || LA425_4 == 17
				|| (LA425_4 >= CARET && LA425_4 <= COLLECT) || LA425_4 == 28 || LA425_4 == 30 || (LA425_4 >= CONCAT && LA425_4 <= CONNECT)
				|| (LA425_4 >= CONTENT && LA425_4 <= CONVERT) || (LA425_4 >= CROSS && LA425_4 <= CURRENT) || (LA425_4 >= DATE && LA425_4 <= DECODE)
				|| LA425_4 == 45 || LA425_4 == 49 || LA425_4 == 52 || LA425_4 == 54
				|| (LA425_4 >= END && LA425_4 <= ESCAPE) || (LA425_4 >= EXCEPT && LA425_4 <= EXTRACT) || (LA425_4 >= FETCH && LA425_4 <= FIRST)
				|| (LA425_4 >= FOR && LA425_4 <= FULL) || (LA425_4 >= GREATER && LA425_4 <= GROUP) || LA425_4 == HAVING || (LA425_4 >= IN && LA425_4 <= IS)
				|| LA425_4 == 98 || LA425_4 == 103 || LA425_4 == 105
				|| (LA425_4 >= LEFT && LA425_4 <= LIKE) || (LA425_4 >= MINUS && LA425_4 <= MULEQUAL) || (LA425_4 >= NAME && LA425_4 <= NATURAL) || LA425_4 == NO
				|| (LA425_4 >= NOT && LA425_4 <= NOWAIT) || LA425_4 == NULLS || (LA425_4 >= OFFSET && LA425_4 <= OUTER) || (LA425_4 >= PASSING && LA425_4 <= PIPE)
				|| LA425_4 == PLUS || (LA425_4 >= RCURLY && LA425_4 <= READ) || (LA425_4 >= RETURNING && LA425_4 <= ROW) || (LA425_4 >= RPAREN && LA425_4 <= RSQUARE)
				|| (LA425_4 >= SELECT && LA425_4 <= SEMI) || LA425_4 == 174 || LA425_4 == 178 || LA425_4 == 184
				|| (LA425_4 >= THEN && LA425_4 <= TRIM) || LA425_4 == TRY_CAST || (LA425_4 >= UNION && LA425_4 <= UNIQUE) || (LA425_4 >= USER && LA425_4 <= USING)
				|| LA425_4 == VALUE || (LA425_4 >= WELLFORMED && LA425_4 <= WITH) || LA425_4 == YES) ) {s = 1;}
			else if ( (LA425_4 == LSQUARE) && (EvaluatePredicate(synpred81_GenericSQL_fragment)) ) {s = ENDIF;}

			input.Seek(index425_4);
			if ( s >= 0 ) return s;
			break;

		// State 5 follows LPAREN from state 8. Unlike states 3 and 6, its state-1 set adds
		// DynamicIdentifier and the EXEC..EXTRACT range, and it leaves out TABLE, OFFSET and the
		// ONLY..OPTION range.
		case 5:
			int LA425_5 = input.LA(1);
			int index425_5 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA425_5 == RSQUARE) && (EvaluatePredicate(synpred81_GenericSQL_fragment)) ) {s = EQUALMUL;}
			else if ( (LA425_5 == 5 || LA425_5 == 9 || LA425_5 == 12 || (LA425_5 >= CASE && LA425_5 <= CHECK) || LA425_5 == 27 || LA425_5 == 32
				|| (LA425_5 >= CONNECT_BY_ROOT && LA425_5 <= CONVERT) || (LA425_5 >= CURRENT && LA425_5 <= CURSOR) || (LA425_5 >= DATE && LA425_5 <= DECODE)
				|| LA425_5 == DESC || (LA425_5 >= DISTINCT && LA425_5 <= DISTINCTROW) || LA425_5 == DynamicIdentifier || (LA425_5 >= EXEC && LA425_5 <= EXTRACT)
				|| LA425_5 == 70 || LA425_5 == 74 || LA425_5 == 87 || LA425_5 == 103
				|| (LA425_5 >= LCURLY && LA425_5 <= LEFT) || (LA425_5 >= LPAREN && LA425_5 <= LSQUARE) || LA425_5 == 116 || LA425_5 == 118 || LA425_5 == 121
				|| (LA425_5 >= NO && LA425_5 <= NOCYCLE) || (LA425_5 >= NOMBRE && LA425_5 <= NOT) || (LA425_5 >= NULL && LA425_5 <= NULLS)
				|| LA425_5 == 149 || LA425_5 == 151 || LA425_5 == 153 || LA425_5 == 156
				|| (LA425_5 >= RIGHT && LA425_5 <= ROW) || (LA425_5 >= TIME && LA425_5 <= TRY_CAST)
				|| LA425_5 == 204 || LA425_5 == 178 || LA425_5 == 207 || LA425_5 == 214
				|| (LA425_5 >= XMLAGG && LA425_5 <= XMLTRANSFORM) || LA425_5 == YES) ) {s = 1;}

			input.Seek(index425_5);
			if ( s >= 0 ) return s;
			break;

		// State 6 is entered from state 7 on MINUS. Its token tests match state 3's exactly.
		case 6:
			int LA425_6 = input.LA(1);
			int index425_6 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA425_6 == RSQUARE) && (EvaluatePredicate(synpred81_GenericSQL_fragment)) ) {s = EQUALMUL;}
			else if ( (LA425_6 == 5 || LA425_6 == 9 || LA425_6 == 12 || (LA425_6 >= CASE && LA425_6 <= CHECK) || LA425_6 == 27 || LA425_6 == 32
				|| (LA425_6 >= CONNECT_BY_ROOT && LA425_6 <= CONVERT) || (LA425_6 >= CURRENT && LA425_6 <= CURSOR) || (LA425_6 >= DATE && LA425_6 <= DECODE)
				|| LA425_6 == DESC || (LA425_6 >= DISTINCT && LA425_6 <= DISTINCTROW) || LA425_6 == 50 || LA425_6 == 52
				|| (LA425_6 >= EXCEPT && LA425_6 <= EXTRACT) || (LA425_6 >= FALSE && LA425_6 <= FIRST)
				|| LA425_6 == 74 || LA425_6 == 79 || LA425_6 == 87 || LA425_6 == 103 || LA425_6 == 105
				|| (LA425_6 >= LCURLY && LA425_6 <= LEFT) || (LA425_6 >= LPAREN && LA425_6 <= LSQUARE) || LA425_6 == 116 || LA425_6 == 118 || LA425_6 == 121
				|| (LA425_6 >= NO && LA425_6 <= NOCYCLE) || (LA425_6 >= NOMBRE && LA425_6 <= NOT) || (LA425_6 >= NULL && LA425_6 <= NULLS) || LA425_6 == OFFSET
				|| (LA425_6 >= ONLY && LA425_6 <= OPTION) || LA425_6 == 141 || LA425_6 == 149 || LA425_6 == 151 || LA425_6 == 153 || LA425_6 == 156
				|| (LA425_6 >= RIGHT && LA425_6 <= ROW) || LA425_6 == TABLE || (LA425_6 >= TIME && LA425_6 <= TRY_CAST)
				|| LA425_6 == 204 || LA425_6 == 178 || LA425_6 == 207 || LA425_6 == 214
				|| (LA425_6 >= XMLAGG && LA425_6 <= XMLTRANSFORM) || LA425_6 == YES) ) {s = 1;}

			input.Seek(index425_6);
			if ( s >= 0 ) return s;
			break;

		// State 7 is entered on token 5 from state 1, and loops on itself when token 5 appears
		// again. A run of such tokens is consumed one per call until another token decides.
		case 7:
			int LA425_7 = input.LA(1);
			int index425_7 = input.Index;
			input.Rewind();
			s = -1;
			// This set differs from state 1's: it adds tokens such as 8, 15, 60, 90, 110 and
			// NOCYCLE. MINUS is split off to state 6, and DOT gets a predicate-guarded branch to
			// state 41 that state 1 does not have.
			if ( (LA425_7 == 8 || LA425_7 == 15 || LA425_7 == 22 || LA425_7 == 27 || LA425_7 == 34 || LA425_7 == 36 || LA425_7 == 40
				|| (LA425_7 >= DISTINCT && LA425_7 <= DISTINCTROW) || LA425_7 == 60 || LA425_7 == 64 || LA425_7 == 70 || LA425_7 == 74
				|| LA425_7 == 87 || LA425_7 == 90 || LA425_7 == 107 || LA425_7 == 110
				|| (LA425_7 >= LPAREN && LA425_7 <= LSQUARE) || LA425_7 == NOCYCLE || (LA425_7 >= NOMBRE && LA425_7 <= NOT)
				|| LA425_7 == 149 || LA425_7 == 151 || LA425_7 == 153 || (LA425_7 >= TRUE && LA425_7 <= TRY_CAST)
				|| (LA425_7 >= XMLAGG && LA425_7 <= XMLTRANSFORM)) ) {s = 1;}
			else if ( (LA425_7 == MINUS) ) {s = 6;}
			else if ( (LA425_7 == 5) ) {s = 7;}
			else if ( (LA425_7 == CASE) ) {s = 8;}
			else if ( (LA425_7 == DECODE) ) {s = 9;}
			else if ( (LA425_7 == EXTRACT) ) {s = 10;}
			else if ( (LA425_7 == TOUTID) ) {s = 11;}
			else if ( (LA425_7 == NULL) ) {s = 12;}
			else if ( (LA425_7 == CURRENT) ) {s = 13;}
			else if ( (LA425_7 == TRIM) ) {s = 14;}
			else if ( (LA425_7 == DynamicIdentifier) ) {s = 15;}
			else if ( (LA425_7 == KEY) ) {s = 16;}
			else if ( (LA425_7 == CONCAT) ) {s = 17;}
			else if ( (LA425_7 == TOP) ) {s = 18;}
			else if ( (LA425_7 == READ) ) {s = 19;}
			else if ( (LA425_7 == VALUE) ) {s = 20;}
			else if ( (LA425_7 == NAME) ) {s = 21;}
			else if ( (LA425_7 == NO) ) {s = 22;}
			else if ( (LA425_7 == YES) ) {s = 23;}
			else if ( (LA425_7 == DATE) ) {s = 24;}
			else if ( (LA425_7 == TIME) ) {s = 25;}
			else if ( (LA425_7 == TIMESTAMP) ) {s = 26;}
			else if ( (LA425_7 == USER || LA425_7 == START) ) {s = 27;}
			else if ( (LA425_7 == NULLS) ) {s = 28;}
			else if ( (LA425_7 == DESC) ) {s = 29;}
			else if ( (LA425_7 == EXEC) ) {s = 30;}
			else if ( (LA425_7 == AT) ) {s = 31;}
			else if ( (LA425_7 == CONTENT) ) {s = 32;}
			else if ( (LA425_7 == 9) ) {s = 33;}
			else if ( (LA425_7 == CHECK) ) {s = 34;}
			else if ( (LA425_7 == WITH) ) {s = 35;}
			else if ( (LA425_7 == CHAINE) ) {s = 36;}
			else if ( (LA425_7 == LEFT) ) {s = 37;}
			else if ( (LA425_7 == RIGHT) ) {s = 38;}
			else if ( (LA425_7 == ROW) ) {s = 39;}
			else if ( (LA425_7 == MUL) ) {s = 40;}
			else if ( (LA425_7 == DOT) && (EvaluatePredicate(synpred81_GenericSQL_fragment)) ) {s = 41;}
			else if ( (LA425_7 == ORDER) && (EvaluatePredicate(synpred81_GenericSQL_fragment)) ) {s = 42;}
			else if ( (LA425_7 == EXCEPT) && (EvaluatePredicate(synpred81_GenericSQL_fragment)) ) {s = 43;}
			else if ( (LA425_7 == GROUP) && (EvaluatePredicate(synpred81_GenericSQL_fragment)) ) {s = 44;}
			else if ( (LA425_7 == OPTION) && (EvaluatePredicate(synpred81_GenericSQL_fragment)) ) {s = 45;}
			else if ( ((LA425_7 >= FETCH && LA425_7 <= FIRST) || LA425_7 == 105 || LA425_7 == 136 || LA425_7 == ONLY) && (EvaluatePredicate(synpred81_GenericSQL_fragment)) ) {s = 46;}
			else if ( (LA425_7 == SELECT) && (EvaluatePredicate(synpred81_GenericSQL_fragment)) ) {s = 47;}
			else if ( (LA425_7 == TABLE) && (EvaluatePredicate(synpred81_GenericSQL_fragment)) ) {s = 48;}
			else if ( (LA425_7 == VIEW) && (EvaluatePredicate(synpred81_GenericSQL_fragment)) ) {s = 49;}
			else if ( (LA425_7 == FROM) && (EvaluatePredicate(synpred81_GenericSQL_fragment)) ) {s = 50;}
			else if ( (LA425_7 == END) && (EvaluatePredicate(synpred81_GenericSQL_fragment)) ) {s = 51;}
			else if ( (LA425_7 == UNIQUE) && (EvaluatePredicate(synpred81_GenericSQL_fragment)) ) {s = 52;}
			else if ( (LA425_7 == VALUES) && (EvaluatePredicate(synpred81_GenericSQL_fragment)) ) {s = 53;}

			input.Seek(index425_7);
			if ( s >= 0 ) return s;
			break;

		// State 8 is reached from states 1 and 7 on CASE. It moves to state 1 on a broad follow
		// set, or moves to states 2 through 5 on MINUS, DOT, LSQUARE or LPAREN.
		case 8:
			int LA425_8 = input.LA(1);
			int index425_8 = input.Index;
			input.Rewind();
			s = -1;
			// Here the minus range starts at MINUSWORD rather than at MINUS. This lets the
			// separate MINUS branch below route to state 2 when MINUS is not inside that range.
			if ( (LA425_8 == CharStreamConstants.EndOfFile || (LA425_8 >= 5 && LA425_8 <= 7) || (LA425_8 >= 9 && LA425_8 <= AT) || LA425_8 == 15 || LA425_8 == 17
				|| (LA425_8 >= CARET && LA425_8 <= COLLECT) || LA425_8 == 28 || LA425_8 == 30 || (LA425_8 >= CONCAT && LA425_8 <= CONNECT)
				|| (LA425_8 >= CONTENT && LA425_8 <= CONVERT) || (LA425_8 >= CROSS && LA425_8 <= CURRENT) || (LA425_8 >= DATE && LA425_8 <= DECODE)
				|| LA425_8 == 45 || LA425_8 == 49 || LA425_8 == 52 || LA425_8 == 54
				|| (LA425_8 >= END && LA425_8 <= ESCAPE) || (LA425_8 >= EXCEPT && LA425_8 <= EXTRACT) || (LA425_8 >= FETCH && LA425_8 <= FIRST)
				|| (LA425_8 >= FOR && LA425_8 <= FULL) || (LA425_8 >= GREATER && LA425_8 <= GROUP) || LA425_8 == HAVING || (LA425_8 >= IN && LA425_8 <= IS)
				|| LA425_8 == 98 || LA425_8 == 103 || LA425_8 == 105
				|| (LA425_8 >= LEFT && LA425_8 <= LIKE) || (LA425_8 >= MINUSWORD && LA425_8 <= MULEQUAL) || (LA425_8 >= NAME && LA425_8 <= NATURAL) || LA425_8 == NO
				|| (LA425_8 >= NOT && LA425_8 <= NOWAIT) || LA425_8 == NULLS || (LA425_8 >= OFFSET && LA425_8 <= OUTER) || (LA425_8 >= PASSING && LA425_8 <= PIPE)
				|| LA425_8 == PLUS || (LA425_8 >= RCURLY && LA425_8 <= READ) || (LA425_8 >= RETURNING && LA425_8 <= ROW) || (LA425_8 >= RPAREN && LA425_8 <= RSQUARE)
				|| (LA425_8 >= SELECT && LA425_8 <= SEMI) || LA425_8 == 174 || LA425_8 == 178 || LA425_8 == 184
				|| (LA425_8 >= THEN && LA425_8 <= TRIM) || LA425_8 == TRY_CAST || (LA425_8 >= UNION && LA425_8 <= UNIQUE) || (LA425_8 >= USER && LA425_8 <= USING)
				|| LA425_8 == VALUE || (LA425_8 >= WELLFORMED && LA425_8 <= WITH) || LA425_8 == YES) ) {s = 1;}
			else if ( (LA425_8 == MINUS) ) {s = 2;}
			else if ( (LA425_8 == DOT) && (EvaluatePredicate(synpred81_GenericSQL_fragment)) ) {s = 3;}
			else if ( (LA425_8 == LSQUARE) && (EvaluatePredicate(synpred81_GenericSQL_fragment)) ) {s = 4;}
			else if ( (LA425_8 == LPAREN) && (EvaluatePredicate(synpred81_GenericSQL_fragment)) ) {s = 5;}

			input.Seek(index425_8);
			if ( s >= 0 ) return s;
			break;
		}
		// While a trial parse is running, backtracking is above zero. Failure is signalled by
		// setting state.failed and returning -1, so the enclosing predicate sees a non-matching
		// alternative instead of an exception.
		if (state.backtracking > 0) {state.failed = true; return -1;}
		// The exception records the DFA's description, the decision number 425, the state saved in
		// _s, and the stream. The stream is positioned where the failing token was read.
		NoViableAltException nvae = new NoViableAltException(dfa.Description, 425, _s, input);
		// dfa.Error reports the problem before the throw. Both happen only outside backtracking,
		// so trial parses never reach this line.
		dfa.Error(nvae);
		throw nvae;
	}

	/// <summary>
	/// Handles decision 449, which has a single special state.
	/// </summary>
	private int SpecialStateTransition449(DFA dfa, int s, IIntStream _input)
	{
		ITokenStream input = (ITokenStream)_input;
		int _s = s;
		switch (s)
		{
		case 0:
			int LA449_0 = input.LA(1);
			int index449_0 = input.Index;
			input.Rewind();
			s = -1;
			// The choice rests entirely on synpred81's counterpart here, synpred90. The token read
			// above plays no part in the test: success returns the state held in K, and failure
			// returns 1. Because the else always assigns a non-negative state, state 0 never
			// reaches the failure path unless the trial parse itself throws.
			if ( (EvaluatePredicate(synpred90_GenericSQL_fragment)) ) {s = K;}
			else {s = 1;}

			input.Seek(index449_0);
			if ( s >= 0 ) return s;
			break;
		}
		// Only reached for a state other than 0. As in decision 425, it flags failure during
		// backtracking and otherwise reports and throws for decision 449.
		if (state.backtracking > 0) {state.failed = true; return -1;}
		NoViableAltException nvae = new NoViableAltException(dfa.Description, 449, _s, input);
		dfa.Error(nvae);
		throw nvae;
	}
} // class GenericSQLParser

} // namespace
