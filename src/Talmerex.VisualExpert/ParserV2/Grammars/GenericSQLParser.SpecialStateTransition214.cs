/*
 * Picks the next state for a lookahead prediction DFA (number 214) in GenericSQLParser, at points
 * where the next token alone cannot choose the alternative. The DFA's prediction loop calls
 * SpecialStateTransition214 with a special-state index. Each case reads the current lookahead
 * token and moves the stream back to its most recent mark, which the ANTLR 3 DFA sets when
 * prediction starts, so the syntactic predicates synpred50 and synpred51 can try speculative
 * parses from there. It then restores the position and returns the next DFA state. The only state
 * it touches is the stream position and the parser's shared state.backtracking and state.failed
 * fields; when nothing matches it either flags failure or throws NoViableAltException.
 */
#pragma warning disable 168
#pragma warning disable 219
#pragma warning disable 162

namespace Talmerex.VisualExpert.ParserV2.Grammars {
using System;
using System.Collections.Generic;
using System.Collections;
using Type = System.Type;
using Antlr.Runtime;
using Stack           = System.Collections.Generic.Stack<object>;
using List            = System.Collections.IList;
using ArrayList       = System.Collections.Generic.List<object>;
using Map             = System.Collections.IDictionary;

using Talmerex.VisualExpert.ParserV2.Utils;

using System.CodeDom.Compiler;
 public partial class GenericSQLParser : BaseParser {
		    /// <summary>
		    /// Returns the DFA state to move to from special state s, using one token of lookahead
		    /// and, for most branches, a syntactic predicate as well. A return of -1 happens only
		    /// while backtracking and means prediction failed; otherwise a lookahead that fits
		    /// nothing throws. Only s values 0 to 10 have cases; any other value drops straight
		    /// past the switch into the same failure path.
		    /// </summary>
		    private int SpecialStateTransition214(DFA dfa, int s, IIntStream _input) //DFA214
		    {
		    	// The DFA hands over a plain IIntStream. The cast throws InvalidCastException if
		    	// the DFA is ever driven by a stream that is not a token stream, so this method
		    	// works only for token-based prediction.
		    	ITokenStream input = (ITokenStream)_input;
		    	// Every case overwrites s with -1 or a target state, so the incoming special-state
		    	// index is kept in _s. The NoViableAltException at the end needs it to report the
		    	// state where prediction stalled.
		    	int _s = s;
		        // Each case handles one special state. The local names inside use a different
		        // number from the case label: case 0 reads LA214_51 and case 3 reads LA214_1.
		        switch ( s )
		        {
		               	case 0 : 
		                   	// LA(1) is the type of the token at the DFA's current position. It is
		                   	// read before the rewind below, so the branch tests look at the token
		                   	// after what the DFA has already matched, not the token where the
		                   	// decision began.
		                   	int LA214_51 = input.LA(1);
		                   	 
		                   	// Index is saved because Rewind moves the stream, and the Seek after
		                   	// the branches must return to exactly this point so the DFA goes on
		                   	// from the right token. Example: the mark is at 10 and the DFA is at
		                   	// 12. LA(1) is the token at 12, Rewind puts the stream at 10 for the
		                   	// predicates, and Seek(12) puts it back.
		                   	int index214_51 = input.Index;
		                   	// The predicates must start at the mark, because synpred50 and
		                   	// synpred51 each try to parse a grammar fragment from the start of the
		                   	// decision. Run from the current position, they would test the wrong
		                   	// tokens.
		                   	input.Rewind();
		                   	// -1 means no branch has matched yet; any branch that matches
		                   	// overwrites it with a target state.
		                   	s = -1;
		                   	// The branches form an ordered chain and the first true test wins.
		                   	// RPAREN and TOUTID choose their targets on the token alone, with no
		                   	// speculative parse. NOWAIT, NOLOCK, READPAST and SERIALIZABLE need
		                   	// synpred51 and lead to states 6 to 9; the other tokens need
		                   	// synpred50. Because && short-circuits, EvaluatePredicate runs only
		                   	// for the one branch whose token matches, so this case does at most
		                   	// one speculative parse. Targets are written as token-type constants,
		                   	// and only their integer values count as states.
		                   	if ( (LA214_51 == RPAREN) ) { s = FROM; }

		                   	else if ( (LA214_51 == TOUTID) ) { s = PRIOR; }

		                   	else if ( (LA214_51 == NOWAIT) && (EvaluatePredicate(synpred51_GenericSQL_fragment))) { s = 6; }

		                   	else if ( (LA214_51 == NOLOCK) && (EvaluatePredicate(synpred51_GenericSQL_fragment))) { s = 7; }

		                   	else if ( (LA214_51 == READPAST) && (EvaluatePredicate(synpred51_GenericSQL_fragment))) { s = 8; }

		                   	else if ( (LA214_51 == SERIALIZABLE) && (EvaluatePredicate(synpred51_GenericSQL_fragment))) { s = 9; }

		                   	else if ( (LA214_51 == PERCENT) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = PLUS; }

		                   	else if ( (LA214_51 == COMMA) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = NULL; }

		                   	else if ( (LA214_51 == DynamicIdentifier) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = PERCENT; }

		                   	else if ( (LA214_51 == LPAREN) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = Q; }

		                   	 
		                   	// The position saved above is restored whether or not a branch
		                   	// matched. The stream is therefore never left at the mark, whether the
		                   	// method returns or goes on to the failure path.
		                   	input.Seek(index214_51);
		                   	// Only a non-negative value is a real transition. If s is still -1,
		                   	// the case breaks out to the failure handling after the switch.
		                   	if ( s >= 0 ) return s;
		                   	// Break leaves the switch, so every case that finds no branch shares
		                   	// the failure handling below.
		                   	break;
		               	// Case 1 is case 0 with four changes: TOUTID leads to a different state,
		               	// LPAREN leads elsewhere, and WITH is added under synpred50. PERCENT has
		               	// no branch here, so a PERCENT lookahead in this state ends in the failure
		               	// path.
		               	case 1 : 
		                   	int LA214_2 = input.LA(1);
		                   	 
		                   	int index214_2 = input.Index;
		                   	input.Rewind();
		                   	s = -1;
		                   	if ( (LA214_2 == RPAREN) ) { s = FROM; }

		                   	else if ( (LA214_2 == TOUTID) ) { s = PASSING; }

		                   	else if ( (LA214_2 == NOWAIT) && (EvaluatePredicate(synpred51_GenericSQL_fragment))) { s = 6; }

		                   	else if ( (LA214_2 == NOLOCK) && (EvaluatePredicate(synpred51_GenericSQL_fragment))) { s = 7; }

		                   	else if ( (LA214_2 == READPAST) && (EvaluatePredicate(synpred51_GenericSQL_fragment))) { s = 8; }

		                   	else if ( (LA214_2 == SERIALIZABLE) && (EvaluatePredicate(synpred51_GenericSQL_fragment))) { s = 9; }

		                   	else if ( (LA214_2 == DynamicIdentifier) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = PERCENT; }

		                   	else if ( (LA214_2 == LPAREN) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = PIPE; }

		                   	else if ( (LA214_2 == WITH) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = PAGLOCK; }

		                   	else if ( (LA214_2 == COMMA) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = NULL; }

		                   	 
		                   	input.Seek(index214_2);
		                   	if ( s >= 0 ) return s;
		                   	break;
		               	// Case 2 has the widest set of branches among the states that also accept
		               	// RPAREN. Besides the shared RPAREN, TOUTID and synpred51 branches, about
		               	// forty token types map to separate states under synpred50. One branch
		               	// tests the range FETCH to FIRST, which accepts every token type numbered
		               	// between those two constants inclusive. Some tests compare raw numbers
		               	// such as 9, 105 and 136, which act as token types like any named
		               	// constant.
		               	case 2 : 
		                   	int LA214_54 = input.LA(1);
		                   	 
		                   	int index214_54 = input.Index;
		                   	input.Rewind();
		                   	s = -1;
		                   	if ( (LA214_54 == RPAREN) ) { s = FROM; }

		                   	else if ( (LA214_54 == TOUTID) ) { s = NULLS; }

		                   	else if ( (LA214_54 == NOWAIT) && (EvaluatePredicate(synpred51_GenericSQL_fragment))) { s = 6; }

		                   	else if ( (LA214_54 == NOLOCK) && (EvaluatePredicate(synpred51_GenericSQL_fragment))) { s = 7; }

		                   	else if ( (LA214_54 == READPAST) && (EvaluatePredicate(synpred51_GenericSQL_fragment))) { s = 8; }

		                   	else if ( (LA214_54 == SERIALIZABLE) && (EvaluatePredicate(synpred51_GenericSQL_fragment))) { s = 9; }

		                   	else if ( (LA214_54 == LPAREN) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = NUM; }

		                   	else if ( (LA214_54 == WITH) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = O; }

		                   	else if ( (LA214_54 == COMMA) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = NULL; }

		                   	else if ( (LA214_54 == DynamicIdentifier) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = LATERAL; }

		                   	else if ( (LA214_54 == KEY) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = LCURLY; }

		                   	else if ( (LA214_54 == CONCAT) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = OF; }

		                   	else if ( (LA214_54 == CASE) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = LEFT; }

		                   	else if ( (LA214_54 == TOP) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = LESS; }

		                   	else if ( (LA214_54 == READ) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = LIKE; }

		                   	else if ( (LA214_54 == EXTRACT) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = LINE_COMMENT; }

		                   	else if ( (LA214_54 == DECODE) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = LPAREN; }

		                   	else if ( (LA214_54 == TRIM) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = LSQUARE; }

		                   	else if ( (LA214_54 == VALUE) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = OFFSET; }

		                   	else if ( (LA214_54 == NAME) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = Line_Comment; }

		                   	else if ( (LA214_54 == NO) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = M; }

		                   	else if ( (LA214_54 == YES) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = MINUS; }

		                   	else if ( (LA214_54 == DATE) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = ON; }

		                   	else if ( (LA214_54 == TIME) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = ONLY; }

		                   	else if ( (LA214_54 == TIMESTAMP) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = OPTION; }

		                   	else if ( (LA214_54 == USER || LA214_54 == START) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = MINUSWORD; }

		                   	else if ( (LA214_54 == NULLS) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = MUL; }

		                   	else if ( (LA214_54 == DESC) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = MULEQUAL; }

		                   	else if ( (LA214_54 == EXEC) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = N; }

		                   	else if ( (LA214_54 == AT) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = OR; }

		                   	else if ( (LA214_54 == CONTENT) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = NAME; }

		                   	else if ( (LA214_54 == 9) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = NATURAL; }

		                   	else if ( (LA214_54 == CHECK) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = NEWLINE; }

		                   	else if ( (LA214_54 == LEFT) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = NO; }

		                   	else if ( (LA214_54 == RIGHT) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = NOCYCLE; }

		                   	else if ( (LA214_54 == ORDER) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = NOLOCK; }

		                   	else if ( (LA214_54 == EXCEPT) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = NOMBRE; }

		                   	else if ( (LA214_54 == GROUP) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = NOT; }

		                   	else if ( (LA214_54 == OPTION) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = NOTEQUAL; }

		                   	else if ( ((LA214_54 >= FETCH && LA214_54 <= FIRST) || LA214_54 == 105 || LA214_54 == 136 || LA214_54 == ONLY) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = NOWAIT; }

		                   	else if ( (LA214_54 == DOT) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = ORDER; }

		                   	 
		                   	// The return for a matched branch comes after this Seek, so the DFA
		                   	// always resumes at the position it had before any predicate ran.
		                   	input.Seek(index214_54);
		                   	if ( s >= 0 ) return s;
		                   	break;
		               	// Case 3 differs from the rest: it has no RPAREN or synpred51 branches. On
		               	// the token alone, LPAREN leads to state 3 and TOUTID to state 2; only
		               	// RECURSIVE needs synpred50 to reach state 4. Example: an LPAREN lookahead
		               	// returns 3 with no speculative parse. A RECURSIVE lookahead whose
		               	// synpred50 fails leaves s at -1, so the method ends in the failure path.
		               	case 3 : 
		                   	int LA214_1 = input.LA(1);
		                   	 
		                   	int index214_1 = input.Index;
		                   	input.Rewind();
		                   	s = -1;
		                   	// The three tested tokens are all different, so the order of these
		                   	// branches does not change the result. Only the RECURSIVE branch can
		                   	// cost a speculative parse.
		                   	if ( (LA214_1 == LPAREN) ) { s = 3; }

		                   	else if ( (LA214_1 == RECURSIVE) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = 4; }

		                   	else if ( (LA214_1 == TOUTID) ) { s = 2; }

		                   	 
		                   	input.Seek(index214_1);
		                   	if ( s >= 0 ) return s;
		                   	break;
		               	// Case 4 is case 0 without the LPAREN branch, and TOUTID again picks its
		               	// own state. An LPAREN lookahead in this state matches nothing.
		               	case 4 : 
		                   	int LA214_4 = input.LA(1);
		                   	 
		                   	int index214_4 = input.Index;
		                   	input.Rewind();
		                   	s = -1;
		                   	if ( (LA214_4 == RPAREN) ) { s = FROM; }

		                   	else if ( (LA214_4 == TOUTID) ) { s = QUESTION; }

		                   	else if ( (LA214_4 == NOWAIT) && (EvaluatePredicate(synpred51_GenericSQL_fragment))) { s = 6; }

		                   	else if ( (LA214_4 == NOLOCK) && (EvaluatePredicate(synpred51_GenericSQL_fragment))) { s = 7; }

		                   	else if ( (LA214_4 == READPAST) && (EvaluatePredicate(synpred51_GenericSQL_fragment))) { s = 8; }

		                   	else if ( (LA214_4 == SERIALIZABLE) && (EvaluatePredicate(synpred51_GenericSQL_fragment))) { s = 9; }

		                   	else if ( (LA214_4 == PERCENT) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = PLUS; }

		                   	else if ( (LA214_4 == COMMA) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = NULL; }

		                   	else if ( (LA214_4 == DynamicIdentifier) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = PERCENT; }

		                   	 
		                   	input.Seek(index214_4);
		                   	if ( s >= 0 ) return s;
		                   	break;
		               	// In case 5 the token TOUTID alone no longer decides: it also needs
		               	// synpred51, the only case where that token is gated by a predicate.
		               	// RPAREN still goes to FROM's state unconditionally. DynamicIdentifier and
		               	// LPAREN have no branch here.
		               	case 5 : 
		                   	int LA214_6 = input.LA(1);
		                   	 
		                   	int index214_6 = input.Index;
		                   	input.Rewind();
		                   	s = -1;
		                   	if ( (LA214_6 == RPAREN) ) { s = FROM; }

		                   	else if ( (LA214_6 == TOUTID) && (EvaluatePredicate(synpred51_GenericSQL_fragment))) { s = R; }

		                   	else if ( (LA214_6 == NOWAIT) && (EvaluatePredicate(synpred51_GenericSQL_fragment))) { s = 6; }

		                   	else if ( (LA214_6 == NOLOCK) && (EvaluatePredicate(synpred51_GenericSQL_fragment))) { s = 7; }

		                   	else if ( (LA214_6 == READPAST) && (EvaluatePredicate(synpred51_GenericSQL_fragment))) { s = 8; }

		                   	else if ( (LA214_6 == SERIALIZABLE) && (EvaluatePredicate(synpred51_GenericSQL_fragment))) { s = 9; }

		                   	else if ( (LA214_6 == PERCENT) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = PLUS; }

		                   	else if ( (LA214_6 == COMMA) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = NULL; }

		                   	 
		                   	input.Seek(index214_6);
		                   	if ( s >= 0 ) return s;
		                   	break;
		               	// Case 6 merges the branches of cases 0 and 1. PERCENT, COMMA,
		               	// DynamicIdentifier, LPAREN and WITH are all accepted under synpred50, and
		               	// LPAREN again leads to a state of its own.
		               	case 6 : 
		                   	int LA214_52 = input.LA(1);
		                   	 
		                   	int index214_52 = input.Index;
		                   	input.Rewind();
		                   	s = -1;
		                   	if ( (LA214_52 == RPAREN) ) { s = FROM; }

		                   	else if ( (LA214_52 == TOUTID) ) { s = PIVOT; }

		                   	else if ( (LA214_52 == NOWAIT) && (EvaluatePredicate(synpred51_GenericSQL_fragment))) { s = 6; }

		                   	else if ( (LA214_52 == NOLOCK) && (EvaluatePredicate(synpred51_GenericSQL_fragment))) { s = 7; }

		                   	else if ( (LA214_52 == READPAST) && (EvaluatePredicate(synpred51_GenericSQL_fragment))) { s = 8; }

		                   	else if ( (LA214_52 == SERIALIZABLE) && (EvaluatePredicate(synpred51_GenericSQL_fragment))) { s = 9; }

		                   	else if ( (LA214_52 == PERCENT) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = PLUS; }

		                   	else if ( (LA214_52 == COMMA) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = NULL; }

		                   	else if ( (LA214_52 == DynamicIdentifier) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = PERCENT; }

		                   	else if ( (LA214_52 == LPAREN) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = PRECEDING; }

		                   	else if ( (LA214_52 == WITH) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = PAGLOCK; }

		                   	 
		                   	input.Seek(index214_52);
		                   	if ( s >= 0 ) return s;
		                   	break;
		               	// Case 7 tests no token at all: the choice rests on the predicates alone,
		               	// tried in order. synpred50 runs first and, if true, gives NULL's state.
		               	// Only if it fails is synpred51 tried, giving state 9, and if both fail
		               	// the stream is restored and the method fails. This is the only case that
		               	// can run two speculative parses in one call.
		               	case 7 : 
		                   	int LA214_7 = input.LA(1);
		                   	 
		                   	int index214_7 = input.Index;
		                   	input.Rewind();
		                   	s = -1;
		                   	// Swapping these two branches would change which alternative wins when
		                   	// both predicates hold, because the first true one is taken.
		                   	if ( (EvaluatePredicate(synpred50_GenericSQL_fragment)) ) { s = NULL; }

		                   	else if ( (EvaluatePredicate(synpred51_GenericSQL_fragment)) ) { s = 9; }

		                   	 
		                   	input.Seek(index214_7);
		                   	if ( s >= 0 ) return s;
		                   	break;
		               	// Case 8 follows case 1 but adds DOT under synpred50 and drops
		               	// DynamicIdentifier. A DynamicIdentifier lookahead in this state therefore
		               	// has no viable branch.
		               	case 8 : 
		                   	int LA214_3 = input.LA(1);
		                   	 
		                   	int index214_3 = input.Index;
		                   	input.Rewind();
		                   	s = -1;
		                   	if ( (LA214_3 == RPAREN) ) { s = FROM; }

		                   	else if ( (LA214_3 == TOUTID) ) { s = OUTER; }

		                   	else if ( (LA214_3 == NOWAIT) && (EvaluatePredicate(synpred51_GenericSQL_fragment))) { s = 6; }

		                   	else if ( (LA214_3 == NOLOCK) && (EvaluatePredicate(synpred51_GenericSQL_fragment))) { s = 7; }

		                   	else if ( (LA214_3 == READPAST) && (EvaluatePredicate(synpred51_GenericSQL_fragment))) { s = 8; }

		                   	else if ( (LA214_3 == SERIALIZABLE) && (EvaluatePredicate(synpred51_GenericSQL_fragment))) { s = 9; }

		                   	else if ( (LA214_3 == LPAREN) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = P; }

		                   	else if ( (LA214_3 == WITH) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = PAGLOCK; }

		                   	else if ( (LA214_3 == COMMA) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = NULL; }

		                   	else if ( (LA214_3 == DOT) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = ORDER; }

		                   	 
		                   	input.Seek(index214_3);
		                   	if ( s >= 0 ) return s;
		                   	break;
		               	// Case 9 has no RPAREN branch, so a closing parenthesis as lookahead here
		               	// always fails. TOUTID leads to state 5 on the token alone, and the four
		               	// synpred51 tokens behave as in the other cases. About seventy other token
		               	// types each map to a state under synpred50. Some branches join several
		               	// types into one target, such as CAST or TRY_CAST. A few branches compare
		               	// raw numbers such as 5, 221 and 231 as token types.
		               	case 9 : 
		                   	int LA214_5 = input.LA(1);
		                   	 
		                   	int index214_5 = input.Index;
		                   	input.Rewind();
		                   	s = -1;
		                   	// TOUTID is checked first and needs no predicate. A TOUTID lookahead
		                   	// therefore never triggers a speculative parse in this state.
		                   	if ( (LA214_5 == TOUTID) ) { s = 5; }

		                   	else if ( (LA214_5 == NOWAIT) && (EvaluatePredicate(synpred51_GenericSQL_fragment))) { s = 6; }

		                   	else if ( (LA214_5 == NOLOCK) && (EvaluatePredicate(synpred51_GenericSQL_fragment))) { s = 7; }

		                   	else if ( (LA214_5 == READPAST) && (EvaluatePredicate(synpred51_GenericSQL_fragment))) { s = 8; }

		                   	else if ( (LA214_5 == SERIALIZABLE) && (EvaluatePredicate(synpred51_GenericSQL_fragment))) { s = 9; }

		                   	else if ( (LA214_5 == DISTINCT) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = AS; }

		                   	else if ( (LA214_5 == MINUS) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = ASC; }

		                   	else if ( (LA214_5 == PLUS) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = AT; }

		                   	else if ( (LA214_5 == NOT) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = B; }

		                   	else if ( (LA214_5 == DISTINCTROW) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = BAD; }

		                   	else if ( (LA214_5 == 5) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = BETWEEN; }

		                   	else if ( (LA214_5 == CONNECT_BY_ROOT) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = BROWSE; }

		                   	else if ( (LA214_5 == NOCYCLE) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = BULK; }

		                   	else if ( (LA214_5 == PRIOR) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = BY; }

		                   	else if ( (LA214_5 == CASE) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = C; }

		                   	else if ( (LA214_5 == DECODE) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = CARET; }

		                   	else if ( (LA214_5 == EXTRACT) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = CASE; }

		                   	else if ( (LA214_5 == COLON) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = CAST; }

		                   	else if ( (LA214_5 == FALSE) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = CHAINE; }

		                   	else if ( (LA214_5 == TRUE) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = CHECK; }

		                   	else if ( (LA214_5 == NULL) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = COLLATE; }

		                   	else if ( (LA214_5 == NOMBRE) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = COLLECT; }

		                   	else if ( (LA214_5 == CURRENT) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = COLON; }

		                   	else if ( (LA214_5 == CAST || LA214_5 == TRY_CAST) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = COMMA; }

		                   	else if ( (LA214_5 == TRIM) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = COMMENT; }

		                   	else if ( (LA214_5 == CONVERT) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = COMMIT; }

		                   	else if ( (LA214_5 == QUESTION) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = COMMITTED; }

		                   	else if ( (LA214_5 == IF) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = CONCAT; }

		                   	else if ( (LA214_5 == FOR) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = CONNECT; }

		                   	else if ( (LA214_5 == XMLAGG) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = CONNECT_BY_ROOT; }

		                   	else if ( (LA214_5 == XMLELEMENT || LA214_5 == XMLPI) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = CONTENT; }

		                   	else if ( (LA214_5 == 221 || LA214_5 == 223 || LA214_5 == 225 || LA214_5 == 231 || LA214_5 == XMLTRANSFORM) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = CONVERT; }

		                   	else if ( (LA214_5 == XMLCDATA || LA214_5 == XMLCOMMENT) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = CREATE; }

		                   	else if ( (LA214_5 == XMLPARSE || LA214_5 == XMLSERIALIZE) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = CROSS; }

		                   	else if ( (LA214_5 == XMLQUERY) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = CURRENT; }

		                   	else if ( (LA214_5 == XMLROOT) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = CURSOR; }

		                   	else if ( (LA214_5 == XMLTABLE) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = D; }

		                   	else if ( (LA214_5 == XMLATTRIBUTES) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = DATE; }

		                   	else if ( (LA214_5 == XMLGEN) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = DECODE; }

		                   	else if ( (LA214_5 == DynamicIdentifier) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = DELETE; }

		                   	else if ( (LA214_5 == KEY) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = DESC; }

		                   	else if ( (LA214_5 == CONCAT) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = DIGIT; }

		                   	else if ( (LA214_5 == TOP) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = DISTINCT; }

		                   	else if ( (LA214_5 == READ) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = DISTINCTROW; }

		                   	else if ( (LA214_5 == VALUE) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = DIV; }

		                   	else if ( (LA214_5 == NAME) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = DOT; }

		                   	else if ( (LA214_5 == NO) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = DROP; }

		                   	else if ( (LA214_5 == YES) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = DynamicIdentifier; }

		                   	else if ( (LA214_5 == DATE) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = E; }

		                   	else if ( (LA214_5 == TIME) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = ELSE; }

		                   	else if ( (LA214_5 == TIMESTAMP) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = ELSEIF; }

		                   	else if ( (LA214_5 == USER || LA214_5 == START) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = END; }

		                   	else if ( (LA214_5 == NULLS) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = ENDIF; }

		                   	else if ( (LA214_5 == DESC) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = EQUAL; }

		                   	else if ( (LA214_5 == EXEC) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = EQUALMUL; }

		                   	else if ( (LA214_5 == AT) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = ESCAPE; }

		                   	else if ( (LA214_5 == CONTENT) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = EVALNAME; }

		                   	else if ( (LA214_5 == 9) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = EXCEPT; }

		                   	else if ( (LA214_5 == CHECK) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = EXEC; }

		                   	else if ( (LA214_5 == WITH) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = EXISTS; }

		                   	else if ( (LA214_5 == CURSOR) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = EXTRACT; }

		                   	else if ( (LA214_5 == EXISTS) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = E_DOUBLE_QUOTE; }

		                   	else if ( (LA214_5 == LCURLY) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = E_TILDE; }

		                   	else if ( (LA214_5 == LPAREN) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = End_Comment; }

		                   	else if ( (LA214_5 == LSQUARE) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = F; }

		                   	else if ( (LA214_5 == CHAINE) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = FALSE; }

		                   	else if ( (LA214_5 == LEFT) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = FETCH; }

		                   	else if ( (LA214_5 == RIGHT) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = FIRST; }

		                   	else if ( (LA214_5 == ROW) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = FOLLOWING; }

		                   	else if ( (LA214_5 == MUL) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = FOR; }

		                   	 
		                   	// The Seek comes after the whole chain, so the stream returns to this
		                   	// state's position even when the last branch's predicate has failed.
		                   	input.Seek(index214_5);
		                   	if ( s >= 0 ) return s;
		                   	break;
		               	// Case 10 is the other wide state. After the shared RPAREN, TOUTID and
		               	// synpred51 branches, it accepts many operator and keyword token types
		               	// under synpred50. Several branches send more than one token type to the
		               	// same state: 20, 78 and NOTEQUAL share one target, and WITH joins the
		               	// FETCH to FIRST range group.
		               	case 10 : 
		                   	int LA214_55 = input.LA(1);
		                   	 
		                   	int index214_55 = input.Index;
		                   	input.Rewind();
		                   	s = -1;
		                   	if ( (LA214_55 == RPAREN) ) { s = FROM; }

		                   	else if ( (LA214_55 == TOUTID) ) { s = FULL; }

		                   	else if ( (LA214_55 == NOWAIT) && (EvaluatePredicate(synpred51_GenericSQL_fragment))) { s = 6; }

		                   	else if ( (LA214_55 == NOLOCK) && (EvaluatePredicate(synpred51_GenericSQL_fragment))) { s = 7; }

		                   	else if ( (LA214_55 == READPAST) && (EvaluatePredicate(synpred51_GenericSQL_fragment))) { s = 8; }

		                   	else if ( (LA214_55 == SERIALIZABLE) && (EvaluatePredicate(synpred51_GenericSQL_fragment))) { s = 9; }

		                   	else if ( (LA214_55 == VALUE) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = G; }

		                   	else if ( (LA214_55 == LPAREN) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = GREATER; }

		                   	else if ( (LA214_55 == CHAINE) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = GROUP; }

		                   	else if ( (LA214_55 == LSQUARE) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = H; }

		                   	else if ( (LA214_55 == DOT) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = HAVING; }

		                   	else if ( (LA214_55 == AT) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = HEXDIGIT; }

		                   	else if ( (LA214_55 == FROM) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = HOLDLOCK; }

		                   	else if ( (LA214_55 == COLLATE) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = I; }

		                   	else if ( (LA214_55 == CONCAT) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = ID_PARTS; }

		                   	else if ( (LA214_55 == PLUS) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = ID_PARTS_Extended; }

		                   	else if ( (LA214_55 == 7) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = IF; }

		                   	else if ( (LA214_55 == OR) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = IGNORE_CONSTRAINTS; }

		                   	else if ( (LA214_55 == 6) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = IGNORE_TRIGGERS; }

		                   	else if ( (LA214_55 == PERCENT) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = IN; }

		                   	else if ( (LA214_55 == MINUS) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = INNER; }

		                   	else if ( (LA214_55 == MULEQUAL) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = INSERT; }

		                   	else if ( (LA214_55 == EQUALMUL) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = INTERSECT; }

		                   	else if ( (LA214_55 == MUL) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = INTO; }

		                   	else if ( (LA214_55 == EQUAL) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = IS; }

		                   	else if ( (LA214_55 == DIV) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = ISOLATION; }

		                   	else if ( (LA214_55 == PIPE) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = J; }

		                   	else if ( (LA214_55 == 20 || LA214_55 == 78 || LA214_55 == NOTEQUAL) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = JOIN; }

		                   	else if ( (LA214_55 == LESS) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = K; }

		                   	else if ( (LA214_55 == IS) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = KEEP; }

		                   	else if ( (LA214_55 == NOT) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = KEEPDEFAULTS; }

		                   	else if ( (LA214_55 == 15 || LA214_55 == 60 || LA214_55 == 90 || LA214_55 == LIKE) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = KEEPIDENTITY; }

		                   	else if ( (LA214_55 == DATE) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = KEY; }

		                   	else if ( (LA214_55 == TIMESTAMP) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = L; }

		                   	else if ( (LA214_55 == TIME) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = LAST; }

		                   	else if ( (LA214_55 == DynamicIdentifier) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = LATERAL; }

		                   	else if ( (LA214_55 == KEY) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = LCURLY; }

		                   	else if ( (LA214_55 == CASE) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = LEFT; }

		                   	else if ( (LA214_55 == TOP) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = LESS; }

		                   	else if ( (LA214_55 == READ) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = LIKE; }

		                   	else if ( (LA214_55 == EXTRACT) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = LINE_COMMENT; }

		                   	else if ( (LA214_55 == DECODE) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = LPAREN; }

		                   	else if ( (LA214_55 == TRIM) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = LSQUARE; }

		                   	else if ( (LA214_55 == NAME) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = Line_Comment; }

		                   	else if ( (LA214_55 == NO) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = M; }

		                   	else if ( (LA214_55 == YES) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = MINUS; }

		                   	else if ( (LA214_55 == USER || LA214_55 == START) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = MINUSWORD; }

		                   	else if ( (LA214_55 == NULLS) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = MUL; }

		                   	else if ( (LA214_55 == DESC) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = MULEQUAL; }

		                   	else if ( (LA214_55 == EXEC) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = N; }

		                   	else if ( (LA214_55 == CONTENT) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = NAME; }

		                   	else if ( (LA214_55 == 9) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = NATURAL; }

		                   	else if ( (LA214_55 == CHECK) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = NEWLINE; }

		                   	else if ( (LA214_55 == LEFT) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = NO; }

		                   	else if ( (LA214_55 == RIGHT) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = NOCYCLE; }

		                   	else if ( (LA214_55 == ORDER) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = NOLOCK; }

		                   	else if ( (LA214_55 == EXCEPT) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = NOMBRE; }

		                   	else if ( (LA214_55 == GROUP) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = NOT; }

		                   	else if ( (LA214_55 == OPTION) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = NOTEQUAL; }

		                   	else if ( ((LA214_55 >= FETCH && LA214_55 <= FIRST) || LA214_55 == 105 || LA214_55 == 136 || LA214_55 == 138 || LA214_55 == WITH) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = NOWAIT; }

		                   	else if ( (LA214_55 == COMMA) && (EvaluatePredicate(synpred50_GenericSQL_fragment))) { s = NULL; }

		                   	 
		                   	// The position is restored here before the result is checked, as in
		                   	// every other case.
		                   	input.Seek(index214_55);
		                   	if ( s >= 0 ) return s;
		                   	break;
		        }
		        // While a syntactic predicate is being evaluated, state.backtracking is above zero
		        // and a dead end must not throw. Setting state.failed and returning -1 tells the
		        // enclosing speculative parse that this path does not match, so it can unwind
		        // without an exception.
		        if (state.backtracking > 0) {state.failed = true; return -1;}
		        // Outside backtracking, the lookahead fits no alternative of decision 214. The
		        // exception records the DFA description, the decision number 214, the special
		        // state saved in _s, and the stream. Because of each case's Seek, the stream is
		        // positioned at the token where the DFA stopped.
		        NoViableAltException nvae214 =
		            new NoViableAltException(dfa.Description, 214, _s, input);
		        // The DFA's Error hook sees the exception before it is thrown, so whatever
		        // reporting it does happens even if a caller later catches the exception.
		        dfa.Error(nvae214);
		        // Throwing ends this prediction; any recovery is left to the parser code that
		        // called the DFA.
		        throw nvae214;
		    }

}
}
