/*
 * Picks the next recognizer state at one ambiguous point in the SQL parser, with one switch case
 * per special state from 0 to 17. Each case peeks at the next token type and notes the current
 * position. It then moves the stream back to where the decision began, so that a speculative parse
 * of synpred39_GenericSQL_fragment can be tried from there, and seeks back afterwards. A plain
 * token test settles a case at once, while a token test joined to the predicate settles it only if
 * the speculative parse matches. A case with no match falls to the shared tail, which either marks
 * an enclosing speculative parse as failed or reports and throws NoViableAltException.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
#pragma warning disable 168, 219

namespace Talmerex.VisualExpert.ParserV2.Grammars {

public partial class GenericSQLParser : ParserV2.Grammars.BaseParser {
    /// <summary>
    /// Maps a special state s of the DFA to the next state number, reading the token stream and
    /// possibly running a speculative parse. It returns a non-negative state on success and -1 only
    /// while backtracking; otherwise it throws. Values of s outside 0 to 17 match no case and go
    /// straight to the failure tail.
    /// </summary>
    int SpecialStateTransition173(DFA dfa, int s, IIntStream _input) { //DFA173
    	// The cast throws InvalidCastException for any stream that is not a token stream, so only
    	// a token-based parser can drive this method.
    	ITokenStream input = (ITokenStream)_input;
    	// Keeps the incoming state, because s is reused to hold the result. The exception reports
    	// _s, so a call with s = 3 and no match names state 3 rather than -1.
    	int _s = s;
        switch ( s )
        {
               	// Case 0 accepts RPAREN and TOUTID outright, sends the four common tokens to 2,
               	// and accepts DynamicIdentifier, LPAREN, WITH or COMMA only if the speculative
               	// parse matches.
               	case 0 : 
                   	// LA(1) returns the type of the next token without consuming it. It is read
                   	// before Rewind because afterwards the stream points at the decision start,
                   	// not at this lookahead.
                   	int LA341_106 = input.LA(1);
                   	
                   	 
                   	// Records the lookahead position before Rewind moves the stream, so that Seek
                   	// can restore it once the predicates are done.
                   	int index341_106 = input.Index;
                   	// Rewind returns to the most recent mark, which is where prediction of this
                   	// decision started. The speculative parse has to begin from there, not from
                   	// the token just peeked.
                   	input.Rewind();
                   	// -1 means that no alternative has been chosen yet. It survives to the break
                   	// only when no branch below accepts the token.
                   	s = -1;
                   	// Unguarded tests come first, and && evaluates the predicate only after the
                   	// token test passes, so the speculative parse runs only for tokens that need
                   	// it. For example, RPAREN yields PAGLOCK with no speculative parse. COMMA runs
                   	// the predicate: success yields NOT, and failure leaves s at -1 unless a later
                   	// branch also accepts COMMA.
                   	if ( (LA341_106 == RPAREN) ) { s = PAGLOCK; }

                   	else if ( (LA341_106 == TOUTID) ) { s = PASSING; }

                   	else if ( (LA341_106 == 126||LA341_106 == 130||LA341_106 == 159||LA341_106 == SERIALIZABLE) ) { s = 2; }

                   	else if ( (LA341_106 == DynamicIdentifier) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = PERCENT; }

                   	else if ( (LA341_106 == LPAREN) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = PIPE; }

                   	else if ( (LA341_106 == WITH) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = P; }

                   	else if ( (LA341_106 == COMMA) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = NOT; }

                   	 
                   	// Puts the stream back at the lookahead position. Without this, the caller
                   	// would continue from the decision start and read the same tokens again.
                   	input.Seek(index341_106);
                   	// Only a chosen state leaves the method here; any other result falls through
                   	// to the failure tail after the switch.
                   	if ( s >= 0 ) return s;
                   	// A case with no match ends here rather than falling into the next case, which
                   	// C# forbids anyway.
                   	break;

               	// Case 1 follows the same pattern as case 0, but with different targets for RPAREN
               	// and TOUTID. It also accepts DOT when the predicate holds and has no
               	// DynamicIdentifier branch.
               	case 1 : 
                   	// The token is peeked first because the Rewind below moves the stream away
                   	// from it.
                   	int LA341_107 = input.LA(1);
                   	
                   	 
                   	// The position is saved before the rewind so that the seek at the end of this
                   	// case can return to it.
                   	int index341_107 = input.Index;
                   	// The speculative parse must start at the decision's mark.
                   	input.Rewind();
                   	// s is cleared so that a case without a match is detectable after the
                   	// branches.
                   	s = -1;
                   	// RPAREN yields OR and TOUTID yields ORDER without a speculative parse. Tokens
                   	// 126, 130, 159 and SERIALIZABLE always yield 2, while LPAREN, WITH, COMMA and
                   	// DOT depend on the predicate.
                   	if ( (LA341_107 == RPAREN) ) { s = OR; }

                   	else if ( (LA341_107 == TOUTID) ) { s = ORDER; }

                   	else if ( (LA341_107 == 126||LA341_107 == 130||LA341_107 == 159||LA341_107 == SERIALIZABLE) ) { s = 2; }

                   	else if ( (LA341_107 == LPAREN) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = OUTER; }

                   	else if ( (LA341_107 == WITH) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = P; }

                   	else if ( (LA341_107 == COMMA) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = NOT; }

                   	else if ( (LA341_107 == DOT) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = OPTION; }

                   	 
                   	// The lookahead position is restored whatever the outcome, so a failed case
                   	// leaves the stream where it found it.
                   	input.Seek(index341_107);
                   	// A chosen state returns at once, and -1 continues to the shared error
                   	// handling.
                   	if ( s >= 0 ) return s;
                   	// Without a match, control goes to the failure tail.
                   	break;

               	// Case 2 has a single predicated branch; every other accepted token leads
               	// unconditionally to 2.
               	case 2 : 
                   	// The next token type is captured before the stream is repositioned.
                   	int LA341_108 = input.LA(1);
                   	
                   	 
                   	// The lookahead position is captured for the seek that follows the predicate.
                   	int index341_108 = input.Index;
                   	// The predicate is run from the start of the decision.
                   	input.Rewind();
                   	// -1 remains only if neither branch below accepts the token.
                   	s = -1;
                   	// LPAREN yields FETCH only when the speculative parse matches. If it does not,
                   	// no later branch lists LPAREN, so s stays -1. The second test includes an
                   	// inclusive range from CHAINE to CHECK, so any token type whose value lies
                   	// between those two constants also yields 2.
                   	if ( (LA341_108 == LPAREN) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = FETCH; }

                   	else if ( (LA341_108 == CASE||(LA341_108 >= CHAINE && LA341_108 <= CHECK)||LA341_108 == 52||LA341_108 == 113||LA341_108 == 153||LA341_108 == 184||LA341_108 == 191||LA341_108 == VALUES) ) { s = 2; }

                   	 
                   	// The stream goes back to the peeked position before the case returns or
                   	// fails.
                   	input.Seek(index341_108);
                   	// A non-negative state is the answer for this decision point.
                   	if ( s >= 0 ) return s;
                   	// Leads to the backtracking check and the exception below.
                   	break;

               	// Case 3 is the widest case: almost every branch needs the predicate, and each
               	// maps one token or token group to its own state.
               	case 3 : 
                   	// The token type is peeked before Rewind changes the position.
                   	int LA341_109 = input.LA(1);
                   	
                   	 
                   	// The index is saved for the seek at the end of this case.
                   	int index341_109 = input.Index;
                   	// Any speculative parse below must begin at the decision start.
                   	input.Rewind();
                   	// Without a match, s stays -1 and the case breaks.
                   	s = -1;
                   	// TOUTID yields 5 and the four common tokens yield 2 without a speculative
                   	// parse. Every later branch evaluates the predicate, and only after its own
                   	// token test passes. For example, MINUS with a matching fragment yields 7, and
                   	// MINUS with a failing fragment ends the case with -1 unless a later branch
                   	// also lists MINUS.
                   	if ( (LA341_109 == TOUTID) ) { s = 5; }

                   	else if ( (LA341_109 == 126||LA341_109 == 130||LA341_109 == 159||LA341_109 == SERIALIZABLE) ) { s = 2; }

                   	else if ( (LA341_109 == DISTINCT) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = 6; }

                   	else if ( (LA341_109 == MINUS) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = 7; }

                   	else if ( (LA341_109 == PLUS) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = 8; }

                   	else if ( (LA341_109 == NOT) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = 9; }

                   	else if ( (LA341_109 == DISTINCTROW) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = AS; }

                   	else if ( (LA341_109 == 5) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = ASC; }

                   	else if ( (LA341_109 == CONNECT_BY_ROOT) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = AT; }

                   	else if ( (LA341_109 == NOCYCLE) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = B; }

                   	else if ( (LA341_109 == PRIOR) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = BAD; }

                   	else if ( (LA341_109 == CASE) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = BETWEEN; }

                   	else if ( (LA341_109 == DECODE) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = BROWSE; }

                   	else if ( (LA341_109 == EXTRACT) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = BULK; }

                   	else if ( (LA341_109 == COLON) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = BY; }

                   	else if ( (LA341_109 == FALSE) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = C; }

                   	else if ( (LA341_109 == TRUE) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = CARET; }

                   	else if ( (LA341_109 == NULL) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = CASE; }

                   	else if ( (LA341_109 == NOMBRE) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = CAST; }

                   	else if ( (LA341_109 == CURRENT) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = CHAINE; }

                   	else if ( (LA341_109 == CAST||LA341_109 == TRY_CAST) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = CHECK; }

                   	else if ( (LA341_109 == TRIM) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = COLLATE; }

                   	else if ( (LA341_109 == CONVERT) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = COLLECT; }

                   	else if ( (LA341_109 == QUESTION) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = COLON; }

                   	else if ( (LA341_109 == IF) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = COMMA; }

                   	else if ( (LA341_109 == FOR) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = COMMENT; }

                   	else if ( (LA341_109 == XMLAGG) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = COMMIT; }

                   	else if ( (LA341_109 == XMLELEMENT||LA341_109 == XMLPI) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = COMMITTED; }

                   	else if ( (LA341_109 == 221||LA341_109 == 223||LA341_109 == 225||LA341_109 == 231||LA341_109 == XMLTRANSFORM) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = CONCAT; }

                   	else if ( (LA341_109 == XMLCDATA||LA341_109 == XMLCOMMENT) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = CONNECT; }

                   	else if ( (LA341_109 == XMLPARSE||LA341_109 == XMLSERIALIZE) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = CONNECT_BY_ROOT; }

                   	else if ( (LA341_109 == XMLQUERY) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = CONTENT; }

                   	else if ( (LA341_109 == XMLROOT) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = CONVERT; }

                   	else if ( (LA341_109 == XMLTABLE) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = CREATE; }

                   	else if ( (LA341_109 == XMLATTRIBUTES) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = CROSS; }

                   	else if ( (LA341_109 == XMLGEN) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = CURRENT; }

                   	else if ( (LA341_109 == DynamicIdentifier) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = CURSOR; }

                   	else if ( (LA341_109 == KEY) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = D; }

                   	else if ( (LA341_109 == CONCAT) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = DATE; }

                   	else if ( (LA341_109 == TOP) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = DECODE; }

                   	else if ( (LA341_109 == READ) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = DELETE; }

                   	else if ( (LA341_109 == VALUE) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = DESC; }

                   	else if ( (LA341_109 == NAME) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = DIGIT; }

                   	else if ( (LA341_109 == NO) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = DISTINCT; }

                   	else if ( (LA341_109 == YES) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = DISTINCTROW; }

                   	else if ( (LA341_109 == DATE) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = DIV; }

                   	else if ( (LA341_109 == TIME) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = DOT; }

                   	else if ( (LA341_109 == TIMESTAMP) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = DROP; }

                   	else if ( (LA341_109 == USER||LA341_109 == START) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = DynamicIdentifier; }

                   	else if ( (LA341_109 == NULLS) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = E; }

                   	else if ( (LA341_109 == DESC) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = ELSE; }

                   	else if ( (LA341_109 == EXEC) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = ELSEIF; }

                   	else if ( (LA341_109 == AT) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = END; }

                   	else if ( (LA341_109 == CONTENT) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = ENDIF; }

                   	else if ( (LA341_109 == 9) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = EQUAL; }

                   	else if ( (LA341_109 == CHECK) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = EQUALMUL; }

                   	else if ( (LA341_109 == WITH) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = ESCAPE; }

                   	else if ( (LA341_109 == CURSOR) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = EVALNAME; }

                   	else if ( (LA341_109 == EXISTS) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = EXCEPT; }

                   	else if ( (LA341_109 == LCURLY) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = EXEC; }

                   	else if ( (LA341_109 == LPAREN) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = EXISTS; }

                   	else if ( (LA341_109 == LSQUARE) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = EXTRACT; }

                   	else if ( (LA341_109 == CHAINE) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = E_DOUBLE_QUOTE; }

                   	else if ( (LA341_109 == LEFT) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = E_TILDE; }

                   	else if ( (LA341_109 == RIGHT) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = End_Comment; }

                   	else if ( (LA341_109 == ROW) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = F; }

                   	else if ( (LA341_109 == MUL) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = FALSE; }

                   	 
                   	// The lookahead position is restored so that the caller sees the stream
                   	// unchanged by the speculative parse.
                   	input.Seek(index341_109);
                   	// The chosen state is returned to the DFA caller.
                   	if ( s >= 0 ) return s;
                   	// An unmatched token in case 3 leads to the failure tail.
                   	break;

               	// Case 4 resembles case 0, with its own targets for RPAREN and TOUTID. It also
               	// accepts PERCENT as a predicated alternative.
               	case 4 : 
                   	// The token is peeked before the rewind.
                   	int LA341_110 = input.LA(1);
                   	
                   	 
                   	// The index is saved for the seek below.
                   	int index341_110 = input.Index;
                   	// The speculative parse, if any, starts from the decision mark.
                   	input.Rewind();
                   	// -1 means that no alternative has been chosen yet.
                   	s = -1;
                   	// RPAREN yields Q and TOUTID yields QUESTION. Tokens 126, 130, 159 and
                   	// SERIALIZABLE yield 2. PERCENT, COMMA, DynamicIdentifier and LPAREN need the
                   	// predicate, so a failing fragment leaves them without a state.
                   	if ( (LA341_110 == RPAREN) ) { s = Q; }

                   	else if ( (LA341_110 == TOUTID) ) { s = QUESTION; }

                   	else if ( (LA341_110 == 126||LA341_110 == 130||LA341_110 == 159||LA341_110 == SERIALIZABLE) ) { s = 2; }

                   	else if ( (LA341_110 == PERCENT) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = PRECEDING; }

                   	else if ( (LA341_110 == COMMA) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = NOT; }

                   	else if ( (LA341_110 == DynamicIdentifier) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = PERCENT; }

                   	else if ( (LA341_110 == LPAREN) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = R; }

                   	 
                   	// The stream returns to the lookahead position.
                   	input.Seek(index341_110);
                   	// A chosen state ends the method here.
                   	if ( s >= 0 ) return s;
                   	// A token with no match goes to the shared failure handling.
                   	break;

               	// Case 5 is a long case like case 3: RPAREN and TOUTID are unconditional, and a
               	// large set of keywords and punctuation is accepted only through the predicate.
               	case 5 : 
                   	// The token type is read first because the rewind moves the position.
                   	int LA341_111 = input.LA(1);
                   	
                   	 
                   	// The index is kept so that the seek can undo the rewind.
                   	int index341_111 = input.Index;
                   	// The predicate must parse from where the decision began.
                   	input.Rewind();
                   	// s stays -1 if nothing below accepts the token.
                   	s = -1;
                   	// RPAREN yields NOTEQUAL and TOUTID yields NOWAIT with no speculative parse.
                   	// The inclusive range FETCH to FIRST, together with 105, 136 and ONLY, shares
                   	// one predicated branch that yields NOMBRE.
                   	if ( (LA341_111 == RPAREN) ) { s = NOTEQUAL; }

                   	else if ( (LA341_111 == TOUTID) ) { s = NOWAIT; }

                   	else if ( (LA341_111 == 126||LA341_111 == 130||LA341_111 == 159||LA341_111 == SERIALIZABLE) ) { s = 2; }

                   	else if ( (LA341_111 == LPAREN) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = NULL; }

                   	else if ( (LA341_111 == WITH) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = NULLS; }

                   	else if ( (LA341_111 == COMMA) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = NOT; }

                   	else if ( (LA341_111 == DynamicIdentifier) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = KEY; }

                   	else if ( (LA341_111 == KEY) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = L; }

                   	else if ( (LA341_111 == CONCAT) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = NUM; }

                   	else if ( (LA341_111 == CASE) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = LAST; }

                   	else if ( (LA341_111 == TOP) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = LATERAL; }

                   	else if ( (LA341_111 == READ) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = LCURLY; }

                   	else if ( (LA341_111 == EXTRACT) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = LEFT; }

                   	else if ( (LA341_111 == DECODE) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = LESS; }

                   	else if ( (LA341_111 == TRIM) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = LIKE; }

                   	else if ( (LA341_111 == VALUE) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = O; }

                   	else if ( (LA341_111 == NAME) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = LINE_COMMENT; }

                   	else if ( (LA341_111 == NO) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = LPAREN; }

                   	else if ( (LA341_111 == YES) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = LSQUARE; }

                   	else if ( (LA341_111 == DATE) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = OF; }

                   	else if ( (LA341_111 == TIME) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = OFFSET; }

                   	else if ( (LA341_111 == TIMESTAMP) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = ON; }

                   	else if ( (LA341_111 == USER||LA341_111 == START) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = Line_Comment; }

                   	else if ( (LA341_111 == NULLS) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = M; }

                   	else if ( (LA341_111 == DESC) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = MINUS; }

                   	else if ( (LA341_111 == EXEC) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = MINUSWORD; }

                   	else if ( (LA341_111 == AT) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = ONLY; }

                   	else if ( (LA341_111 == CONTENT) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = MUL; }

                   	else if ( (LA341_111 == 9) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = MULEQUAL; }

                   	else if ( (LA341_111 == CHECK) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = N; }

                   	else if ( (LA341_111 == LEFT) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = NAME; }

                   	else if ( (LA341_111 == RIGHT) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = NATURAL; }

                   	else if ( (LA341_111 == ORDER) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = NEWLINE; }

                   	else if ( (LA341_111 == EXCEPT) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = NO; }

                   	else if ( (LA341_111 == GROUP) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = NOCYCLE; }

                   	else if ( (LA341_111 == OPTION) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = NOLOCK; }

                   	else if ( ((LA341_111 >= FETCH && LA341_111 <= FIRST)||LA341_111 == 105||LA341_111 == 136||LA341_111 == ONLY) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = NOMBRE; }

                   	else if ( (LA341_111 == DOT) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = OPTION; }

                   	 
                   	// Restores the lookahead position before returning or failing.
                   	input.Seek(index341_111);
                   	// Returns the state chosen for case 5.
                   	if ( s >= 0 ) return s;
                   	// Leads to the backtracking check when nothing matched.
                   	break;

               	// Case 6 accepts RPAREN and TOUTID directly and handles operators, comparison
               	// tokens and keywords through the predicate.
               	case 6 : 
                   	// The next token is peeked before the stream is repositioned.
                   	int LA341_112 = input.LA(1);
                   	
                   	 
                   	// The index is captured for the seek below.
                   	int index341_112 = input.Index;
                   	// The predicate runs from the decision start.
                   	input.Rewind();
                   	// -1 marks a case that has not chosen a state.
                   	s = -1;
                   	// RPAREN yields FIRST and TOUTID yields FOLLOWING. One predicated branch
                   	// groups 20, 78 and NOTEQUAL into IS, and another groups 15, 60, 90 and LIKE
                   	// into K. The NOMBRE branch here accepts 138 and WITH in place of ONLY in case
                   	// 5.
                   	if ( (LA341_112 == RPAREN) ) { s = FIRST; }

                   	else if ( (LA341_112 == TOUTID) ) { s = FOLLOWING; }

                   	else if ( (LA341_112 == 126||LA341_112 == 130||LA341_112 == 159||LA341_112 == SERIALIZABLE) ) { s = 2; }

                   	else if ( (LA341_112 == VALUE) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = FOR; }

                   	else if ( (LA341_112 == LPAREN) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = FROM; }

                   	else if ( (LA341_112 == CHAINE) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = FULL; }

                   	else if ( (LA341_112 == LSQUARE) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = G; }

                   	else if ( (LA341_112 == DOT) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = GREATER; }

                   	else if ( (LA341_112 == AT) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = GROUP; }

                   	else if ( (LA341_112 == FROM) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = H; }

                   	else if ( (LA341_112 == COLLATE) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = HAVING; }

                   	else if ( (LA341_112 == CONCAT) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = HEXDIGIT; }

                   	else if ( (LA341_112 == PLUS) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = HOLDLOCK; }

                   	else if ( (LA341_112 == 7) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = I; }

                   	else if ( (LA341_112 == OR) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = ID_PARTS; }

                   	else if ( (LA341_112 == 6) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = ID_PARTS_Extended; }

                   	else if ( (LA341_112 == PERCENT) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = IF; }

                   	else if ( (LA341_112 == MINUS) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = IGNORE_CONSTRAINTS; }

                   	else if ( (LA341_112 == MULEQUAL) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = IGNORE_TRIGGERS; }

                   	else if ( (LA341_112 == EQUALMUL) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = IN; }

                   	else if ( (LA341_112 == MUL) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = INNER; }

                   	else if ( (LA341_112 == EQUAL) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = INSERT; }

                   	else if ( (LA341_112 == DIV) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = INTERSECT; }

                   	else if ( (LA341_112 == PIPE) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = INTO; }

                   	else if ( (LA341_112 == 20||LA341_112 == 78||LA341_112 == NOTEQUAL) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = IS; }

                   	else if ( (LA341_112 == LESS) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = ISOLATION; }

                   	else if ( (LA341_112 == IS) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = J; }

                   	else if ( (LA341_112 == NOT) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = JOIN; }

                   	else if ( (LA341_112 == 15||LA341_112 == 60||LA341_112 == 90||LA341_112 == LIKE) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = K; }

                   	else if ( (LA341_112 == DATE) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = KEEP; }

                   	else if ( (LA341_112 == TIMESTAMP) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = KEEPDEFAULTS; }

                   	else if ( (LA341_112 == TIME) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = KEEPIDENTITY; }

                   	else if ( (LA341_112 == DynamicIdentifier) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = KEY; }

                   	else if ( (LA341_112 == KEY) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = L; }

                   	else if ( (LA341_112 == CASE) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = LAST; }

                   	else if ( (LA341_112 == TOP) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = LATERAL; }

                   	else if ( (LA341_112 == READ) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = LCURLY; }

                   	else if ( (LA341_112 == EXTRACT) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = LEFT; }

                   	else if ( (LA341_112 == DECODE) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = LESS; }

                   	else if ( (LA341_112 == TRIM) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = LIKE; }

                   	else if ( (LA341_112 == NAME) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = LINE_COMMENT; }

                   	else if ( (LA341_112 == NO) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = LPAREN; }

                   	else if ( (LA341_112 == YES) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = LSQUARE; }

                   	else if ( (LA341_112 == USER||LA341_112 == START) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = Line_Comment; }

                   	else if ( (LA341_112 == NULLS) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = M; }

                   	else if ( (LA341_112 == DESC) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = MINUS; }

                   	else if ( (LA341_112 == EXEC) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = MINUSWORD; }

                   	else if ( (LA341_112 == CONTENT) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = MUL; }

                   	else if ( (LA341_112 == 9) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = MULEQUAL; }

                   	else if ( (LA341_112 == CHECK) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = N; }

                   	else if ( (LA341_112 == LEFT) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = NAME; }

                   	else if ( (LA341_112 == RIGHT) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = NATURAL; }

                   	else if ( (LA341_112 == ORDER) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = NEWLINE; }

                   	else if ( (LA341_112 == EXCEPT) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = NO; }

                   	else if ( (LA341_112 == GROUP) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = NOCYCLE; }

                   	else if ( (LA341_112 == OPTION) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = NOLOCK; }

                   	else if ( ((LA341_112 >= FETCH && LA341_112 <= FIRST)||LA341_112 == 105||LA341_112 == 136||LA341_112 == 138||LA341_112 == WITH) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = NOMBRE; }

                   	else if ( (LA341_112 == COMMA) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = NOT; }

                   	 
                   	// The stream returns to the position peeked at the top of the case.
                   	input.Seek(index341_112);
                   	// A chosen state is returned.
                   	if ( s >= 0 ) return s;
                   	// Leads to the failure tail if nothing matched.
                   	break;

               	// In cases 7 to 14 the predicate alone decides, whatever the token. A matching
               	// fragment selects the case's own target, and any other outcome selects 2.
               	case 7 : 
                   	// Rewind and Seek still depend on the position being captured before the
                   	// rewind.
                   	int LA341_113 = input.LA(1);
                   	
                   	 
                   	// The index is saved so that the seek can undo the rewind.
                   	int index341_113 = input.Index;
                   	// The speculative parse starts at the decision mark.
                   	input.Rewind();
                   	// s is set to -1 first, but the fallback below always replaces it in this
                   	// case.
                   	s = -1;
                   	// A matching fragment yields NOT. Otherwise the always-true branch yields 2,
                   	// so this case never reaches the failure tail.
                   	if ( (EvaluatePredicate(synpred39_GenericSQL_fragment)) ) { s = NOT; }

                   	else if ( (true) ) { s = 2; }

                   	 
                   	// The lookahead position is restored after the speculative parse.
                   	input.Seek(index341_113);
                   	// This case always returns at this point.
                   	if ( s >= 0 ) return s;
                   	// The break is never reached here, because s is non-negative by this point.
                   	break;

               	// Case 8 chooses between OPTION and 2 on the predicate alone.
               	case 8 : 
                   	int LA341_114 = input.LA(1);
                   	
                   	 
                   	int index341_114 = input.Index;
                   	// The speculative parse begins from the decision start.
                   	input.Rewind();
                   	s = -1;
                   	// A matching fragment yields OPTION, and every other input yields 2.
                   	if ( (EvaluatePredicate(synpred39_GenericSQL_fragment)) ) { s = OPTION; }

                   	else if ( (true) ) { s = 2; }

                   	 
                   	// The seek undoes the rewind before the state is returned.
                   	input.Seek(index341_114);
                   	// The result is always non-negative here.
                   	if ( s >= 0 ) return s;
                   	break;

               	// Case 9 chooses between P and 2 on the predicate alone.
               	case 9 : 
                   	int LA341_115 = input.LA(1);
                   	
                   	 
                   	int index341_115 = input.Index;
                   	// The predicate runs from the decision mark.
                   	input.Rewind();
                   	s = -1;
                   	// A matching fragment yields P, and otherwise the case falls back to 2.
                   	if ( (EvaluatePredicate(synpred39_GenericSQL_fragment)) ) { s = P; }

                   	else if ( (true) ) { s = 2; }

                   	 
                   	// The stream is returned to the peeked position.
                   	input.Seek(index341_115);
                   	// A state is always returned in this case.
                   	if ( s >= 0 ) return s;
                   	break;

               	// Case 10 chooses between PIPE and 2 on the predicate.
               	case 10 : 
                   	int LA341_116 = input.LA(1);
                   	
                   	 
                   	int index341_116 = input.Index;
                   	// The speculative parse starts from the decision mark.
                   	input.Rewind();
                   	s = -1;
                   	// PIPE is chosen when the fragment matches, and 2 in every other case.
                   	if ( (EvaluatePredicate(synpred39_GenericSQL_fragment)) ) { s = PIPE; }

                   	else if ( (true) ) { s = 2; }

                   	 
                   	// The lookahead position is restored.
                   	input.Seek(index341_116);
                   	// s is never negative here.
                   	if ( s >= 0 ) return s;
                   	break;

               	// Case 11 chooses between PRIOR and 2 on the predicate.
               	case 11 : 
                   	int LA341_117 = input.LA(1);
                   	
                   	 
                   	int index341_117 = input.Index;
                   	// The predicate parses from the decision start.
                   	input.Rewind();
                   	s = -1;
                   	// PRIOR is chosen on a match, and 2 otherwise.
                   	if ( (EvaluatePredicate(synpred39_GenericSQL_fragment)) ) { s = PRIOR; }

                   	else if ( (true) ) { s = 2; }

                   	 
                   	// The stream returns to the saved index.
                   	input.Seek(index341_117);
                   	// This case always returns a state.
                   	if ( s >= 0 ) return s;
                   	break;

               	// Cases 12, 13 and 14 decide identically: R on a matching fragment, 2 otherwise.
               	case 12 : 
                   	int LA341_118 = input.LA(1);
                   	
                   	 
                   	int index341_118 = input.Index;
                   	// The speculative parse begins from the mark.
                   	input.Rewind();
                   	s = -1;
                   	// A matching fragment yields R, and failure falls back to 2.
                   	if ( (EvaluatePredicate(synpred39_GenericSQL_fragment)) ) { s = R; }

                   	else if ( (true) ) { s = 2; }

                   	 
                   	// The lookahead position is restored.
                   	input.Seek(index341_118);
                   	// A state is always returned.
                   	if ( s >= 0 ) return s;
                   	break;

               	// Case 13 makes the same R-or-2 choice as case 12.
               	case 13 : 
                   	int LA341_119 = input.LA(1);
                   	
                   	 
                   	int index341_119 = input.Index;
                   	// The predicate runs from the decision mark.
                   	input.Rewind();
                   	s = -1;
                   	// R on a matching fragment, and 2 otherwise.
                   	if ( (EvaluatePredicate(synpred39_GenericSQL_fragment)) ) { s = R; }

                   	else if ( (true) ) { s = 2; }

                   	 
                   	// The stream is put back at the saved position.
                   	input.Seek(index341_119);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Case 14 makes the same R-or-2 choice as cases 12 and 13.
               	case 14 : 
                   	int LA341_120 = input.LA(1);
                   	
                   	 
                   	int index341_120 = input.Index;
                   	// The speculative parse starts from the decision start.
                   	input.Rewind();
                   	s = -1;
                   	// R on a matching fragment, and 2 otherwise.
                   	if ( (EvaluatePredicate(synpred39_GenericSQL_fragment)) ) { s = R; }

                   	else if ( (true) ) { s = 2; }

                   	 
                   	// The lookahead position is restored before the return.
                   	input.Seek(index341_120);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Case 15 returns to token-driven choices: two unconditional tokens, the common
               	// set leading to 2, and three predicated tokens.
               	case 15 : 
                   	// The next token type is peeked first.
                   	int LA341_121 = input.LA(1);
                   	
                   	 
                   	// The index is saved for the seek.
                   	int index341_121 = input.Index;
                   	// The predicate parses from the decision mark.
                   	input.Rewind();
                   	// s stays -1 when no branch accepts the token.
                   	s = -1;
                   	// RPAREN yields RCURLY and TOUTID yields READ. PERCENT, COMMA and
                   	// DynamicIdentifier depend on the predicate, and any other token ends the case
                   	// with -1.
                   	if ( (LA341_121 == RPAREN) ) { s = RCURLY; }

                   	else if ( (LA341_121 == TOUTID) ) { s = READ; }

                   	else if ( (LA341_121 == 126||LA341_121 == 130||LA341_121 == 159||LA341_121 == SERIALIZABLE) ) { s = 2; }

                   	else if ( (LA341_121 == PERCENT) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = PRECEDING; }

                   	else if ( (LA341_121 == COMMA) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = NOT; }

                   	else if ( (LA341_121 == DynamicIdentifier) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = PERCENT; }

                   	 
                   	// Restores the lookahead position.
                   	input.Seek(index341_121);
                   	// A chosen state is returned.
                   	if ( s >= 0 ) return s;
                   	// An unmatched token continues to the failure handling.
                   	break;

               	// Case 16 adds LPAREN and WITH to the predicated tokens of case 15, with its own
               	// targets for RPAREN and TOUTID.
               	case 16 : 
                   	// The token is peeked before the rewind.
                   	int LA341_122 = input.LA(1);
                   	
                   	 
                   	// The position is kept for the seek below.
                   	int index341_122 = input.Index;
                   	// The speculative parse starts at the decision start.
                   	input.Rewind();
                   	// -1 marks no choice yet.
                   	s = -1;
                   	// RPAREN yields PIVOT and TOUTID yields PLUS directly. LPAREN yields PRIOR and
                   	// WITH yields P, but only when the predicate holds.
                   	if ( (LA341_122 == RPAREN) ) { s = PIVOT; }

                   	else if ( (LA341_122 == TOUTID) ) { s = PLUS; }

                   	else if ( (LA341_122 == 126||LA341_122 == 130||LA341_122 == 159||LA341_122 == SERIALIZABLE) ) { s = 2; }

                   	else if ( (LA341_122 == PERCENT) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = PRECEDING; }

                   	else if ( (LA341_122 == COMMA) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = NOT; }

                   	else if ( (LA341_122 == DynamicIdentifier) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = PERCENT; }

                   	else if ( (LA341_122 == LPAREN) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = PRIOR; }

                   	else if ( (LA341_122 == WITH) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = P; }

                   	 
                   	// The stream goes back to the lookahead position.
                   	input.Seek(index341_122);
                   	// A chosen state is returned.
                   	if ( s >= 0 ) return s;
                   	// Without a match, control moves to the tail.
                   	break;

               	// In case 17, TOUTID is part of the unconditional set that leads to 2, rather than
               	// having its own target.
               	case 17 : 
                   	// The token type is read before the rewind.
                   	int LA341_123 = input.LA(1);
                   	
                   	 
                   	// The index is saved for the seek below.
                   	int index341_123 = input.Index;
                   	// The predicate runs from the decision mark.
                   	input.Rewind();
                   	// -1 remains if nothing below accepts the token.
                   	s = -1;
                   	// RPAREN yields READCOMMITTED, and 126, 130, 159, 173 or TOUTID yield 2. Only
                   	// PERCENT and COMMA need the predicate.
                   	if ( (LA341_123 == RPAREN) ) { s = READCOMMITTED; }

                   	else if ( (LA341_123 == 126||LA341_123 == 130||LA341_123 == 159||LA341_123 == 173||LA341_123 == TOUTID) ) { s = 2; }

                   	else if ( (LA341_123 == PERCENT) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = PRECEDING; }

                   	else if ( (LA341_123 == COMMA) && (EvaluatePredicate(synpred39_GenericSQL_fragment))) { s = NOT; }

                   	 
                   	// The lookahead position is restored.
                   	input.Seek(index341_123);
                   	// A chosen state is returned.
                   	if ( s >= 0 ) return s;
                   	// An unmatched token in case 17 reaches the tail.
                   	break;

        }
        // A positive backtracking depth means that this prediction is running inside an outer
        // speculative parse. Setting failed and returning -1 lets that outer attempt fail quietly
        // instead of raising an exception.
        if (state.backtracking > 0) {state.failed = true; return -1;}
        // The exception carries the DFA description, decision number 173, the original state _s
        // and the stream, so the report points at the state where prediction stopped.
        NoViableAltException nvae =
            new NoViableAltException(dfa.Description, 173, _s, input);
        // dfa.Error receives the exception before it is thrown, so any reporting it does comes
        // before the caller's handling.
        dfa.Error(nvae);
        // Outside backtracking, a missing alternative always ends in this exception; the method
        // never returns -1 in that situation.
        throw nvae;
    }
}
}
