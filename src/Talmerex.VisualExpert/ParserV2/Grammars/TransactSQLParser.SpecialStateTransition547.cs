/*
 * Picks the next state for one lookahead decision of TransactSQLParser: given a special-state
 * index, it looks at the next token, may run syntactic predicates, and returns the state to move
 * to. Each case follows the same steps. It reads LA(1), saves the current index and rewinds to the
 * last mark so predicates start at the beginning of the decision. It then picks a target through
 * an ordered else-if chain and seeks back to the saved index. A non-negative choice is returned at
 * once. When no branch fits, control drops to a shared tail that either flags failure while
 * backtracking or raises a NoViableAltException.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System;
    using Antlr.Runtime;

    using Stack = System.Collections.Generic.Stack<object>;
    using IDictionary = System.Collections.IDictionary;
    using HashSet = System.Collections.Generic.HashSet<object>;

using System.Collections.Generic;
using Talmerex.VisualExpert.ParserV2.Grammars;
using Talmerex.VisualExpert.ParserV2;

public partial class TransactSQLParser : BaseParser {
    /// <summary>
    /// s is the special-state index, handled here for the values 0 through 17; any other value
    /// matches no case and goes straight to the failure tail. The result is the next DFA state, or
    /// -1 only while backtracking. Each case relies on a mark having been set on the stream before
    /// this call, because Rewind() returns to that mark.
    /// </summary>
    private int SpecialStateTransition547(DFA dfa, int s, IIntStream _input) //DFA12
    {
    	// Gives a token-stream view of the input; a stream that is not an ITokenStream fails here
    	// with InvalidCastException before any case runs.
    	ITokenStream input = (ITokenStream)_input;
    	// _s keeps the incoming state index because s is reused as the result inside every case,
    	// and the exception at the end must report the state that was passed in.
    	int _s = s;
        // The suffix on each case's local variables (62, 63, 64 and so on) follows its own
        // numbering and does not match the case label, so search by label when locating a state.
        switch ( s )
        {
               	// In case 0, an identifier or a column-definition keyword leads to a target state
               	// only when the predicate synpred427 (or synpred429 for FOR) holds.
               	case 0 : 
                   	// The lookahead is read before Rewind(), so it is the token at the position
                   	// the DFA has reached, not the token at the mark.
                   	int LA12_62 = input.LA(1);
                   	 
                   	// Saves the DFA's position so it can be restored after the predicates have
                   	// moved the stream.
                   	int index12_62 = input.Index;
                   	// Returns to the last mark so that every EvaluatePredicate call in the chain
                   	// starts from the beginning of the decision rather than from the middle.
                   	input.Rewind();
                   	// -1 means no branch has been chosen; it stays -1 unless a branch both matches
                   	// the token type and passes its predicate.
                   	s = -1;
                   	// Each branch names a different token type, and && short-circuits, so
                   	// EvaluatePredicate runs only for the branch whose type matched. If that
                   	// predicate fails, the later branches test other types and s remains -1.
                   	// Example: with NOT as the next token and synpred427 true, s becomes COLON.
                   	// Targets are written as int constants such as CURSOR and are returned by
                   	// their numeric value.
                   	if ( (LA12_62 == NonQuotedIdentifier) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = CURSOR; }
                   	else if ( (LA12_62 == COLLATE) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = CHECKIDENT; }
                   	else if ( (LA12_62 == ROWGUIDCOL) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = CLUSTERED; }
                   	else if ( (LA12_62 == NULL) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = COLLATE; }
                   	else if ( (LA12_62 == NOT) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = COLON; }
                   	else if ( (LA12_62 == CONSTRAINT) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = COLUMNS; }
                   	else if ( (LA12_62 == DEFAULT) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = COMMA; }
                   	else if ( (LA12_62 == IDENTITY) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = COMMIT; }
                   	else if ( (LA12_62 == PRIMARY) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = COMPUTE; }
                   	else if ( (LA12_62 == UNIQUE) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = CONCAT; }
                   	else if ( (LA12_62 == FOREIGN) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = CONSTRAINT; }
                   	else if ( (LA12_62 == REFERENCES) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = CONTAINED; }
                   	else if ( (LA12_62 == CHECK) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = CONTAINS; }
                   	else if ( (LA12_62 == INDEX) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = CONTAINSTABLE; }
                   	else if ( (LA12_62 == COMMA) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = CONVERSATION; }
                   	else if ( (LA12_62 == RPAREN) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = CREATE; }
                   	else if ( (LA12_62 == WITH) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = Currency; }
                   	else if ( (LA12_62 == FOR) && (EvaluatePredicate(synpred429_TransactSQL_fragment)) ) { s = D; }
                   	 
                   	// Restores the saved position whether or not a branch matched, so the caller
                   	// continues from where the DFA stood.
                   	input.Seek(index12_62);
                   	// Any chosen state, including 0, is returned directly; only -1 falls through.
                   	if ( s >= 0 ) return s;
                   	// Leaves the switch for the shared failure tail below the switch.
                   	break;

               	// Case 1 separates identifiers, special column names, a large keyword set, CURSOR,
               	// DOT and AS.
               	case 1 : 
                   	// The variable holds a token type, compared below against named constants and
                   	// raw integers.
                   	int LA12_63 = input.LA(1);
                   	 
                   	int index12_63 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The long branch accepts a set of token types given partly as raw numbers and
                   	// partly as inclusive ranges such as EXPAND..EXPLICIT, since both ends are
                   	// compared with >= and <=. DOT is the only branch with no predicate, and AS is
                   	// the only one gated by synpred428. Example: DOT returns ASSIGNEQUAL without
                   	// any speculative parse, while AS with synpred428 false leaves s at -1.
                   	if ( ((LA12_63 == NonQuotedIdentifier || LA12_63 == QuotedIdentifier) && (EvaluatePredicate(synpred427_TransactSQL_fragment))) ) { s = AUTHORIZATION; }
                   	else if ( (LA12_63 == IDENTITYCOL) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = AUTO; }
                   	else if ( (LA12_63 == ROWGUIDCOL) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = B; }
                   	else if ( (LA12_63 == 15 || LA12_63 == 18 || LA12_63 == 20 || LA12_63 == 34 || LA12_63 == 38 || LA12_63 == 43 || LA12_63 == 46 || LA12_63 == 68 || (LA12_63 >= EXPAND && LA12_63 <= EXPLICIT) || (LA12_63 >= FAST && LA12_63 <= FASTFIRSTROW) || LA12_63 == 85 || LA12_63 == 125 || LA12_63 == 130 || LA12_63 == 146 || (LA12_63 >= KEEP && LA12_63 <= KEEPFIXED) || LA12_63 == LOOP || (LA12_63 >= MATCHED && LA12_63 <= MERGE) || LA12_63 == 172 || LA12_63 == 174 || LA12_63 == 194 || LA12_63 == 196 || LA12_63 == 209 || LA12_63 == 213 || LA12_63 == 215 || (LA12_63 >= REFERENCES && LA12_63 <= REPEATABLEREAD) || LA12_63 == 225 || LA12_63 == 227 || LA12_63 == 229 || LA12_63 == 237 || LA12_63 == 244 || (LA12_63 >= TABLOCK && LA12_63 <= TARGET) || LA12_63 == 255 || LA12_63 == 270 || LA12_63 == 272 || (LA12_63 >= VIEW && LA12_63 <= VIEWS) || (LA12_63 >= XLOCK && LA12_63 <= XMLDATA)) && (EvaluatePredicate(synpred427_TransactSQL_fragment))) { s = BINARY; }
                   	else if ( (LA12_63 == CURSOR) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = BASE64; }
                   	else if ( (LA12_63 == DOT) ) { s = ASSIGNEQUAL; }
                   	else if ( (LA12_63 == AS) && (EvaluatePredicate(synpred428_TransactSQL_fragment)) ) { s = BETWEEN; }
                   	 
                   	// Without this Seek, the stream would stay at the mark and the DFA would
                   	// re-read tokens it had already consumed.
                   	input.Seek(index12_63);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Case 2 has the same tests, order and targets as case 1, with its own lookahead
               	// variable and saved index.
               	case 2 : 
                   	int LA12_64 = input.LA(1);
                   	 
                   	int index12_64 = input.Index;
                   	// The index must be captured before Rewind; otherwise Seek would restore the
                   	// marked position instead of the DFA's.
                   	input.Rewind();
                   	s = -1;
                   	// A QuotedIdentifier is handled the same as a NonQuotedIdentifier here, both
                   	// leading to AUTHORIZATION under synpred427.
                   	if ( ((LA12_64 == NonQuotedIdentifier || LA12_64 == QuotedIdentifier) && (EvaluatePredicate(synpred427_TransactSQL_fragment))) ) { s = AUTHORIZATION; }
                   	else if ( (LA12_64 == IDENTITYCOL) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = AUTO; }
                   	else if ( (LA12_64 == ROWGUIDCOL) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = B; }
                   	else if ( (LA12_64 == 15 || LA12_64 == 18 || LA12_64 == 20 || LA12_64 == 34 || LA12_64 == 38 || LA12_64 == 43 || LA12_64 == 46 || LA12_64 == 68 || (LA12_64 >= EXPAND && LA12_64 <= EXPLICIT) || (LA12_64 >= FAST && LA12_64 <= FASTFIRSTROW) || LA12_64 == 85 || LA12_64 == 125 || LA12_64 == 130 || LA12_64 == 146 || (LA12_64 >= KEEP && LA12_64 <= KEEPFIXED) || LA12_64 == LOOP || (LA12_64 >= MATCHED && LA12_64 <= MERGE) || LA12_64 == 172 || LA12_64 == 174 || LA12_64 == 194 || LA12_64 == 196 || LA12_64 == 209 || LA12_64 == 213 || LA12_64 == 215 || (LA12_64 >= REFERENCES && LA12_64 <= REPEATABLEREAD) || LA12_64 == 225 || LA12_64 == 227 || LA12_64 == 229 || LA12_64 == 237 || LA12_64 == 244 || (LA12_64 >= TABLOCK && LA12_64 <= TARGET) || LA12_64 == 255 || LA12_64 == 270 || LA12_64 == 272 || (LA12_64 >= VIEW && LA12_64 <= VIEWS) || (LA12_64 >= XLOCK && LA12_64 <= XMLDATA)) && (EvaluatePredicate(synpred427_TransactSQL_fragment))) { s = BINARY; }
                   	else if ( (LA12_64 == CURSOR) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = BASE64; }
                   	else if ( (LA12_64 == DOT) ) { s = ASSIGNEQUAL; }
                   	else if ( (LA12_64 == AS) && (EvaluatePredicate(synpred428_TransactSQL_fragment)) ) { s = BETWEEN; }
                   	 
                   	input.Seek(index12_64);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Case 3 has the same targets as case 1, but DOT is tested at the head of the
               	// chain.
               	case 3 : 
                   	int LA12_65 = input.LA(1);
                   	 
                   	int index12_65 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// DOT needs no predicate, so this state resolves to ASSIGNEQUAL from the token
                   	// type alone, before any predicate in the chain has a chance to run.
                   	if ( (LA12_65 == DOT) ) { s = ASSIGNEQUAL; }
                   	else if ( ((LA12_65 == NonQuotedIdentifier || LA12_65 == QuotedIdentifier) && (EvaluatePredicate(synpred427_TransactSQL_fragment))) ) { s = AUTHORIZATION; }
                   	else if ( (LA12_65 == IDENTITYCOL) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = AUTO; }
                   	else if ( (LA12_65 == ROWGUIDCOL) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = B; }
                   	else if ( (LA12_65 == 15 || LA12_65 == 18 || LA12_65 == 20 || LA12_65 == 34 || LA12_65 == 38 || LA12_65 == 43 || LA12_65 == 46 || LA12_65 == 68 || (LA12_65 >= EXPAND && LA12_65 <= EXPLICIT) || (LA12_65 >= FAST && LA12_65 <= FASTFIRSTROW) || LA12_65 == 85 || LA12_65 == 125 || LA12_65 == 130 || LA12_65 == 146 || (LA12_65 >= KEEP && LA12_65 <= KEEPFIXED) || LA12_65 == LOOP || (LA12_65 >= MATCHED && LA12_65 <= MERGE) || LA12_65 == 172 || LA12_65 == 174 || LA12_65 == 194 || LA12_65 == 196 || LA12_65 == 209 || LA12_65 == 213 || LA12_65 == 215 || (LA12_65 >= REFERENCES && LA12_65 <= REPEATABLEREAD) || LA12_65 == 225 || LA12_65 == 227 || LA12_65 == 229 || LA12_65 == 237 || LA12_65 == 244 || (LA12_65 >= TABLOCK && LA12_65 <= TARGET) || LA12_65 == 255 || LA12_65 == 270 || LA12_65 == 272 || (LA12_65 >= VIEW && LA12_65 <= VIEWS) || (LA12_65 >= XLOCK && LA12_65 <= XMLDATA)) && (EvaluatePredicate(synpred427_TransactSQL_fragment))) { s = BINARY; }
                   	else if ( (LA12_65 == CURSOR) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = BASE64; }
                   	else if ( (LA12_65 == AS) && (EvaluatePredicate(synpred428_TransactSQL_fragment)) ) { s = BETWEEN; }
                   	 
                   	// The index restored here is the one saved before this case's Rewind.
                   	input.Seek(index12_65);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Case 4 matches case 3 exactly, with DOT first and the same predicate
               	// assignments.
               	case 4 : 
                   	int LA12_66 = input.LA(1);
                   	 
                   	int index12_66 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// As in case 3, DOT selects ASSIGNEQUAL without consulting a predicate.
                   	if ( (LA12_66 == DOT) ) { s = ASSIGNEQUAL; }
                   	else if ( ((LA12_66 == NonQuotedIdentifier || LA12_66 == QuotedIdentifier) && (EvaluatePredicate(synpred427_TransactSQL_fragment))) ) { s = AUTHORIZATION; }
                   	else if ( (LA12_66 == IDENTITYCOL) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = AUTO; }
                   	else if ( (LA12_66 == ROWGUIDCOL) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = B; }
                   	else if ( (LA12_66 == 15 || LA12_66 == 18 || LA12_66 == 20 || LA12_66 == 34 || LA12_66 == 38 || LA12_66 == 43 || LA12_66 == 46 || LA12_66 == 68 || (LA12_66 >= EXPAND && LA12_66 <= EXPLICIT) || (LA12_66 >= FAST && LA12_66 <= FASTFIRSTROW) || LA12_66 == 85 || LA12_66 == 125 || LA12_66 == 130 || LA12_66 == 146 || (LA12_66 >= KEEP && LA12_66 <= KEEPFIXED) || LA12_66 == LOOP || (LA12_66 >= MATCHED && LA12_66 <= MERGE) || LA12_66 == 172 || LA12_66 == 174 || LA12_66 == 194 || LA12_66 == 196 || LA12_66 == 209 || LA12_66 == 213 || LA12_66 == 215 || (LA12_66 >= REFERENCES && LA12_66 <= REPEATABLEREAD) || LA12_66 == 225 || LA12_66 == 227 || LA12_66 == 229 || LA12_66 == 237 || LA12_66 == 244 || (LA12_66 >= TABLOCK && LA12_66 <= TARGET) || LA12_66 == 255 || LA12_66 == 270 || LA12_66 == 272 || (LA12_66 >= VIEW && LA12_66 <= VIEWS) || (LA12_66 >= XLOCK && LA12_66 <= XMLDATA)) && (EvaluatePredicate(synpred427_TransactSQL_fragment))) { s = BINARY; }
                   	else if ( (LA12_66 == CURSOR) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = BASE64; }
                   	else if ( (LA12_66 == AS) && (EvaluatePredicate(synpred428_TransactSQL_fragment)) ) { s = BETWEEN; }
                   	 
                   	input.Seek(index12_66);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Case 5 matches cases 3 and 4.
               	case 5 : 
                   	int LA12_67 = input.LA(1);
                   	 
                   	int index12_67 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Only the first branch is free of a predicate; every other branch except AS
                   	// depends on synpred427.
                   	if ( (LA12_67 == DOT) ) { s = ASSIGNEQUAL; }
                   	else if ( ((LA12_67 == NonQuotedIdentifier || LA12_67 == QuotedIdentifier) && (EvaluatePredicate(synpred427_TransactSQL_fragment))) ) { s = AUTHORIZATION; }
                   	else if ( (LA12_67 == IDENTITYCOL) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = AUTO; }
                   	else if ( (LA12_67 == ROWGUIDCOL) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = B; }
                   	else if ( (LA12_67 == 15 || LA12_67 == 18 || LA12_67 == 20 || LA12_67 == 34 || LA12_67 == 38 || LA12_67 == 43 || LA12_67 == 46 || LA12_67 == 68 || (LA12_67 >= EXPAND && LA12_67 <= EXPLICIT) || (LA12_67 >= FAST && LA12_67 <= FASTFIRSTROW) || LA12_67 == 85 || LA12_67 == 125 || LA12_67 == 130 || LA12_67 == 146 || (LA12_67 >= KEEP && LA12_67 <= KEEPFIXED) || LA12_67 == LOOP || (LA12_67 >= MATCHED && LA12_67 <= MERGE) || LA12_67 == 172 || LA12_67 == 174 || LA12_67 == 194 || LA12_67 == 196 || LA12_67 == 209 || LA12_67 == 213 || LA12_67 == 215 || (LA12_67 >= REFERENCES && LA12_67 <= REPEATABLEREAD) || LA12_67 == 225 || LA12_67 == 227 || LA12_67 == 229 || LA12_67 == 237 || LA12_67 == 244 || (LA12_67 >= TABLOCK && LA12_67 <= TARGET) || LA12_67 == 255 || LA12_67 == 270 || LA12_67 == 272 || (LA12_67 >= VIEW && LA12_67 <= VIEWS) || (LA12_67 >= XLOCK && LA12_67 <= XMLDATA)) && (EvaluatePredicate(synpred427_TransactSQL_fragment))) { s = BINARY; }
                   	else if ( (LA12_67 == CURSOR) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = BASE64; }
                   	else if ( (LA12_67 == AS) && (EvaluatePredicate(synpred428_TransactSQL_fragment)) ) { s = BETWEEN; }
                   	 
                   	input.Seek(index12_67);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Case 6 resembles case 3 but adds an XML branch and reorders the keyword set to
               	// the end of the chain.
               	case 6 : 
                   	int LA12_69 = input.LA(1);
                   	 
                   	int index12_69 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Besides DOT, XML is the other branch here with no predicate and yields BAD.
                   	// The keyword set at the end lists XLOCK and XMLDATA individually instead of
                   	// the XLOCK..XMLDATA range that the other cases use. Example: XML returns BAD
                   	// at once, while CURSOR returns BASE64 only if synpred427 holds.
                   	if ( (LA12_69 == DOT) ) { s = ASSIGNEQUAL; }
                   	else if ( ((LA12_69 == NonQuotedIdentifier || LA12_69 == QuotedIdentifier) && (EvaluatePredicate(synpred427_TransactSQL_fragment))) ) { s = AUTHORIZATION; }
                   	else if ( (LA12_69 == IDENTITYCOL) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = AUTO; }
                   	else if ( (LA12_69 == ROWGUIDCOL) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = B; }
                   	else if ( (LA12_69 == XML) ) { s = BAD; }
                   	else if ( (LA12_69 == CURSOR) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = BASE64; }
                   	else if ( (LA12_69 == AS) && (EvaluatePredicate(synpred428_TransactSQL_fragment)) ) { s = BETWEEN; }
                   	else if ( (LA12_69 == 15 || LA12_69 == 18 || LA12_69 == 20 || LA12_69 == 34 || LA12_69 == 38 || LA12_69 == 43 || LA12_69 == 46 || LA12_69 == 68 || (LA12_69 >= EXPAND && LA12_69 <= EXPLICIT) || (LA12_69 >= FAST && LA12_69 <= FASTFIRSTROW) || LA12_69 == 85 || LA12_69 == 125 || LA12_69 == 130 || LA12_69 == 146 || (LA12_69 >= KEEP && LA12_69 <= KEEPFIXED) || LA12_69 == LOOP || (LA12_69 >= MATCHED && LA12_69 <= MERGE) || LA12_69 == 172 || LA12_69 == 174 || LA12_69 == 194 || LA12_69 == 196 || LA12_69 == 209 || LA12_69 == 213 || LA12_69 == 215 || (LA12_69 >= REFERENCES && LA12_69 <= REPEATABLEREAD) || LA12_69 == 225 || LA12_69 == 227 || LA12_69 == 229 || LA12_69 == 237 || LA12_69 == 244 || (LA12_69 >= TABLOCK && LA12_69 <= TARGET) || LA12_69 == 255 || LA12_69 == 270 || LA12_69 == 272 || (LA12_69 >= VIEW && LA12_69 <= VIEWS) || LA12_69 == XLOCK || LA12_69 == XMLDATA) && (EvaluatePredicate(synpred427_TransactSQL_fragment))) { s = BINARY; }
                   	 
                   	// The position is restored before either returning or failing, so both
                   	// outcomes leave the stream as the DFA found it.
                   	input.Seek(index12_69);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Case 7 has the same chain as case 1, with DOT tested after CURSOR.
               	case 7 : 
                   	int LA12_72 = input.LA(1);
                   	 
                   	int index12_72 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Identifier types come first, and their branch is taken only under
                   	// synpred427.
                   	if ( ((LA12_72 == NonQuotedIdentifier || LA12_72 == QuotedIdentifier) && (EvaluatePredicate(synpred427_TransactSQL_fragment))) ) { s = AUTHORIZATION; }
                   	else if ( (LA12_72 == IDENTITYCOL) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = AUTO; }
                   	else if ( (LA12_72 == ROWGUIDCOL) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = B; }
                   	else if ( (LA12_72 == 15 || LA12_72 == 18 || LA12_72 == 20 || LA12_72 == 34 || LA12_72 == 38 || LA12_72 == 43 || LA12_72 == 46 || LA12_72 == 68 || (LA12_72 >= EXPAND && LA12_72 <= EXPLICIT) || (LA12_72 >= FAST && LA12_72 <= FASTFIRSTROW) || LA12_72 == 85 || LA12_72 == 125 || LA12_72 == 130 || LA12_72 == 146 || (LA12_72 >= KEEP && LA12_72 <= KEEPFIXED) || LA12_72 == LOOP || (LA12_72 >= MATCHED && LA12_72 <= MERGE) || LA12_72 == 172 || LA12_72 == 174 || LA12_72 == 194 || LA12_72 == 196 || LA12_72 == 209 || LA12_72 == 213 || LA12_72 == 215 || (LA12_72 >= REFERENCES && LA12_72 <= REPEATABLEREAD) || LA12_72 == 225 || LA12_72 == 227 || LA12_72 == 229 || LA12_72 == 237 || LA12_72 == 244 || (LA12_72 >= TABLOCK && LA12_72 <= TARGET) || LA12_72 == 255 || LA12_72 == 270 || LA12_72 == 272 || (LA12_72 >= VIEW && LA12_72 <= VIEWS) || (LA12_72 >= XLOCK && LA12_72 <= XMLDATA)) && (EvaluatePredicate(synpred427_TransactSQL_fragment))) { s = BINARY; }
                   	else if ( (LA12_72 == CURSOR) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = BASE64; }
                   	else if ( (LA12_72 == DOT) ) { s = ASSIGNEQUAL; }
                   	else if ( (LA12_72 == AS) && (EvaluatePredicate(synpred428_TransactSQL_fragment)) ) { s = BETWEEN; }
                   	 
                   	input.Seek(index12_72);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Case 8 is identical to case 7.
               	case 8 : 
                   	int LA12_73 = input.LA(1);
                   	 
                   	int index12_73 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// A token outside every listed type leaves s at -1, and the method then goes
                   	// to the failure tail.
                   	if ( ((LA12_73 == NonQuotedIdentifier || LA12_73 == QuotedIdentifier) && (EvaluatePredicate(synpred427_TransactSQL_fragment))) ) { s = AUTHORIZATION; }
                   	else if ( (LA12_73 == IDENTITYCOL) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = AUTO; }
                   	else if ( (LA12_73 == ROWGUIDCOL) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = B; }
                   	else if ( (LA12_73 == 15 || LA12_73 == 18 || LA12_73 == 20 || LA12_73 == 34 || LA12_73 == 38 || LA12_73 == 43 || LA12_73 == 46 || LA12_73 == 68 || (LA12_73 >= EXPAND && LA12_73 <= EXPLICIT) || (LA12_73 >= FAST && LA12_73 <= FASTFIRSTROW) || LA12_73 == 85 || LA12_73 == 125 || LA12_73 == 130 || LA12_73 == 146 || (LA12_73 >= KEEP && LA12_73 <= KEEPFIXED) || LA12_73 == LOOP || (LA12_73 >= MATCHED && LA12_73 <= MERGE) || LA12_73 == 172 || LA12_73 == 174 || LA12_73 == 194 || LA12_73 == 196 || LA12_73 == 209 || LA12_73 == 213 || LA12_73 == 215 || (LA12_73 >= REFERENCES && LA12_73 <= REPEATABLEREAD) || LA12_73 == 225 || LA12_73 == 227 || LA12_73 == 229 || LA12_73 == 237 || LA12_73 == 244 || (LA12_73 >= TABLOCK && LA12_73 <= TARGET) || LA12_73 == 255 || LA12_73 == 270 || LA12_73 == 272 || (LA12_73 >= VIEW && LA12_73 <= VIEWS) || (LA12_73 >= XLOCK && LA12_73 <= XMLDATA)) && (EvaluatePredicate(synpred427_TransactSQL_fragment))) { s = BINARY; }
                   	else if ( (LA12_73 == CURSOR) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = BASE64; }
                   	else if ( (LA12_73 == DOT) ) { s = ASSIGNEQUAL; }
                   	else if ( (LA12_73 == AS) && (EvaluatePredicate(synpred428_TransactSQL_fragment)) ) { s = BETWEEN; }
                   	 
                   	input.Seek(index12_73);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Case 9 is identical to case 7.
               	case 9 : 
                   	int LA12_76 = input.LA(1);
                   	 
                   	int index12_76 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Every branch here except DOT evaluates a predicate, which may run a
                   	// speculative parse from the mark.
                   	if ( ((LA12_76 == NonQuotedIdentifier || LA12_76 == QuotedIdentifier) && (EvaluatePredicate(synpred427_TransactSQL_fragment))) ) { s = AUTHORIZATION; }
                   	else if ( (LA12_76 == IDENTITYCOL) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = AUTO; }
                   	else if ( (LA12_76 == ROWGUIDCOL) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = B; }
                   	else if ( (LA12_76 == 15 || LA12_76 == 18 || LA12_76 == 20 || LA12_76 == 34 || LA12_76 == 38 || LA12_76 == 43 || LA12_76 == 46 || LA12_76 == 68 || (LA12_76 >= EXPAND && LA12_76 <= EXPLICIT) || (LA12_76 >= FAST && LA12_76 <= FASTFIRSTROW) || LA12_76 == 85 || LA12_76 == 125 || LA12_76 == 130 || LA12_76 == 146 || (LA12_76 >= KEEP && LA12_76 <= KEEPFIXED) || LA12_76 == LOOP || (LA12_76 >= MATCHED && LA12_76 <= MERGE) || LA12_76 == 172 || LA12_76 == 174 || LA12_76 == 194 || LA12_76 == 196 || LA12_76 == 209 || LA12_76 == 213 || LA12_76 == 215 || (LA12_76 >= REFERENCES && LA12_76 <= REPEATABLEREAD) || LA12_76 == 225 || LA12_76 == 227 || LA12_76 == 229 || LA12_76 == 237 || LA12_76 == 244 || (LA12_76 >= TABLOCK && LA12_76 <= TARGET) || LA12_76 == 255 || LA12_76 == 270 || LA12_76 == 272 || (LA12_76 >= VIEW && LA12_76 <= VIEWS) || (LA12_76 >= XLOCK && LA12_76 <= XMLDATA)) && (EvaluatePredicate(synpred427_TransactSQL_fragment))) { s = BINARY; }
                   	else if ( (LA12_76 == CURSOR) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = BASE64; }
                   	else if ( (LA12_76 == DOT) ) { s = ASSIGNEQUAL; }
                   	else if ( (LA12_76 == AS) && (EvaluatePredicate(synpred428_TransactSQL_fragment)) ) { s = BETWEEN; }
                   	 
                   	input.Seek(index12_76);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Case 10 is identical to case 7.
               	case 10 : 
                   	int LA12_77 = input.LA(1);
                   	 
                   	int index12_77 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The AS branch uses synpred428 while the branches before it use synpred427,
                   	// so the two alternatives are distinguished by different fragments.
                   	if ( ((LA12_77 == NonQuotedIdentifier || LA12_77 == QuotedIdentifier) && (EvaluatePredicate(synpred427_TransactSQL_fragment))) ) { s = AUTHORIZATION; }
                   	else if ( (LA12_77 == IDENTITYCOL) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = AUTO; }
                   	else if ( (LA12_77 == ROWGUIDCOL) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = B; }
                   	else if ( (LA12_77 == 15 || LA12_77 == 18 || LA12_77 == 20 || LA12_77 == 34 || LA12_77 == 38 || LA12_77 == 43 || LA12_77 == 46 || LA12_77 == 68 || (LA12_77 >= EXPAND && LA12_77 <= EXPLICIT) || (LA12_77 >= FAST && LA12_77 <= FASTFIRSTROW) || LA12_77 == 85 || LA12_77 == 125 || LA12_77 == 130 || LA12_77 == 146 || (LA12_77 >= KEEP && LA12_77 <= KEEPFIXED) || LA12_77 == LOOP || (LA12_77 >= MATCHED && LA12_77 <= MERGE) || LA12_77 == 172 || LA12_77 == 174 || LA12_77 == 194 || LA12_77 == 196 || LA12_77 == 209 || LA12_77 == 213 || LA12_77 == 215 || (LA12_77 >= REFERENCES && LA12_77 <= REPEATABLEREAD) || LA12_77 == 225 || LA12_77 == 227 || LA12_77 == 229 || LA12_77 == 237 || LA12_77 == 244 || (LA12_77 >= TABLOCK && LA12_77 <= TARGET) || LA12_77 == 255 || LA12_77 == 270 || LA12_77 == 272 || (LA12_77 >= VIEW && LA12_77 <= VIEWS) || (LA12_77 >= XLOCK && LA12_77 <= XMLDATA)) && (EvaluatePredicate(synpred427_TransactSQL_fragment))) { s = BINARY; }
                   	else if ( (LA12_77 == CURSOR) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = BASE64; }
                   	else if ( (LA12_77 == DOT) ) { s = ASSIGNEQUAL; }
                   	else if ( (LA12_77 == AS) && (EvaluatePredicate(synpred428_TransactSQL_fragment)) ) { s = BETWEEN; }
                   	 
                   	input.Seek(index12_77);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Case 11 is identical to case 7.
               	case 11 : 
                   	int LA12_78 = input.LA(1);
                   	 
                   	int index12_78 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The chain and targets are the same as case 7; only the variable suffix
                   	// differs.
                   	if ( ((LA12_78 == NonQuotedIdentifier || LA12_78 == QuotedIdentifier) && (EvaluatePredicate(synpred427_TransactSQL_fragment))) ) { s = AUTHORIZATION; }
                   	else if ( (LA12_78 == IDENTITYCOL) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = AUTO; }
                   	else if ( (LA12_78 == ROWGUIDCOL) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = B; }
                   	else if ( (LA12_78 == 15 || LA12_78 == 18 || LA12_78 == 20 || LA12_78 == 34 || LA12_78 == 38 || LA12_78 == 43 || LA12_78 == 46 || LA12_78 == 68 || (LA12_78 >= EXPAND && LA12_78 <= EXPLICIT) || (LA12_78 >= FAST && LA12_78 <= FASTFIRSTROW) || LA12_78 == 85 || LA12_78 == 125 || LA12_78 == 130 || LA12_78 == 146 || (LA12_78 >= KEEP && LA12_78 <= KEEPFIXED) || LA12_78 == LOOP || (LA12_78 >= MATCHED && LA12_78 <= MERGE) || LA12_78 == 172 || LA12_78 == 174 || LA12_78 == 194 || LA12_78 == 196 || LA12_78 == 209 || LA12_78 == 213 || LA12_78 == 215 || (LA12_78 >= REFERENCES && LA12_78 <= REPEATABLEREAD) || LA12_78 == 225 || LA12_78 == 227 || LA12_78 == 229 || LA12_78 == 237 || LA12_78 == 244 || (LA12_78 >= TABLOCK && LA12_78 <= TARGET) || LA12_78 == 255 || LA12_78 == 270 || LA12_78 == 272 || (LA12_78 >= VIEW && LA12_78 <= VIEWS) || (LA12_78 >= XLOCK && LA12_78 <= XMLDATA)) && (EvaluatePredicate(synpred427_TransactSQL_fragment))) { s = BINARY; }
                   	else if ( (LA12_78 == CURSOR) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = BASE64; }
                   	else if ( (LA12_78 == DOT) ) { s = ASSIGNEQUAL; }
                   	else if ( (LA12_78 == AS) && (EvaluatePredicate(synpred428_TransactSQL_fragment)) ) { s = BETWEEN; }
                   	 
                   	input.Seek(index12_78);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Case 12 shares most targets with case 0 but adds DOT and LPAREN and drops WITH
               	// and FOR.
               	case 12 : 
                   	int LA12_92 = input.LA(1);
                   	 
                   	int index12_92 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// DOT and LPAREN are gated by synpred427 here, unlike the predicate-free DOT
                   	// tests of the earlier cases. NonQuotedIdentifier is the one branch without a
                   	// predicate and yields CHECK, whereas case 0 sends it to CURSOR under
                   	// synpred427. Example: COMMA with synpred427 true returns CONVERSATION.
                   	if ( (LA12_92 == DOT) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = CASCADE; }
                   	else if ( (LA12_92 == LPAREN) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = CASE; }
                   	else if ( (LA12_92 == NonQuotedIdentifier) ) { s = CHECK; }
                   	else if ( (LA12_92 == COLLATE) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = CHECKIDENT; }
                   	else if ( (LA12_92 == ROWGUIDCOL) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = CLUSTERED; }
                   	else if ( (LA12_92 == NULL) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = COLLATE; }
                   	else if ( (LA12_92 == NOT) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = COLON; }
                   	else if ( (LA12_92 == CONSTRAINT) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = COLUMNS; }
                   	else if ( (LA12_92 == DEFAULT) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = COMMA; }
                   	else if ( (LA12_92 == IDENTITY) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = COMMIT; }
                   	else if ( (LA12_92 == PRIMARY) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = COMPUTE; }
                   	else if ( (LA12_92 == UNIQUE) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = CONCAT; }
                   	else if ( (LA12_92 == FOREIGN) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = CONSTRAINT; }
                   	else if ( (LA12_92 == REFERENCES) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = CONTAINED; }
                   	else if ( (LA12_92 == CHECK) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = CONTAINS; }
                   	else if ( (LA12_92 == INDEX) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = CONTAINSTABLE; }
                   	else if ( (LA12_92 == COMMA) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = CONVERSATION; }
                   	else if ( (LA12_92 == RPAREN) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = CREATE; }
                   	 
                   	// Restoring the saved index keeps the lookahead consistent for the caller
                   	// after predicates have run.
                   	input.Seek(index12_92);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Case 13 has the same chain as cases 3 through 5, with DOT first.
               	case 13 : 
                   	int LA12_165 = input.LA(1);
                   	 
                   	int index12_165 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// DOT again resolves to ASSIGNEQUAL without a predicate, and the remaining
                   	// branches follow case 3's order.
                   	if ( (LA12_165 == DOT) ) { s = ASSIGNEQUAL; }
                   	else if ( ((LA12_165 == NonQuotedIdentifier || LA12_165 == QuotedIdentifier) && (EvaluatePredicate(synpred427_TransactSQL_fragment))) ) { s = AUTHORIZATION; }
                   	else if ( (LA12_165 == IDENTITYCOL) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = AUTO; }
                   	else if ( (LA12_165 == ROWGUIDCOL) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = B; }
                   	else if ( (LA12_165 == 15 || LA12_165 == 18 || LA12_165 == 20 || LA12_165 == 34 || LA12_165 == 38 || LA12_165 == 43 || LA12_165 == 46 || LA12_165 == 68 || (LA12_165 >= EXPAND && LA12_165 <= EXPLICIT) || (LA12_165 >= FAST && LA12_165 <= FASTFIRSTROW) || LA12_165 == 85 || LA12_165 == 125 || LA12_165 == 130 || LA12_165 == 146 || (LA12_165 >= KEEP && LA12_165 <= KEEPFIXED) || LA12_165 == LOOP || (LA12_165 >= MATCHED && LA12_165 <= MERGE) || LA12_165 == 172 || LA12_165 == 174 || LA12_165 == 194 || LA12_165 == 196 || LA12_165 == 209 || LA12_165 == 213 || LA12_165 == 215 || (LA12_165 >= REFERENCES && LA12_165 <= REPEATABLEREAD) || LA12_165 == 225 || LA12_165 == 227 || LA12_165 == 229 || LA12_165 == 237 || LA12_165 == 244 || (LA12_165 >= TABLOCK && LA12_165 <= TARGET) || LA12_165 == 255 || LA12_165 == 270 || LA12_165 == 272 || (LA12_165 >= VIEW && LA12_165 <= VIEWS) || (LA12_165 >= XLOCK && LA12_165 <= XMLDATA)) && (EvaluatePredicate(synpred427_TransactSQL_fragment))) { s = BINARY; }
                   	else if ( (LA12_165 == CURSOR) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = BASE64; }
                   	else if ( (LA12_165 == AS) && (EvaluatePredicate(synpred428_TransactSQL_fragment)) ) { s = BETWEEN; }
                   	 
                   	input.Seek(index12_165);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Case 14 is the only case whose targets include small literal states 1 through 9,
               	// followed by AS, ASC and ASCIIStringLiteral.
               	case 14 : 
                   	int LA12_189 = input.LA(1);
                   	 
                   	int index12_189 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Identifier types, IDENTITY, IDENTITYCOL, ROWGUIDCOL, the keyword set and
                   	// INDEX are chosen on token type alone. CONSTRAINT, PRIMARY, UNIQUE, FOREIGN,
                   	// CHECK and DEFAULT pass only if synpred430 holds. Example: IDENTITY returns 2
                   	// at once, while CONSTRAINT with synpred430 false leaves s at -1 and ends in
                   	// the failure tail.
                   	if ( (LA12_189 == NonQuotedIdentifier || LA12_189 == QuotedIdentifier) ) { s = 1; }
                   	else if ( (LA12_189 == IDENTITY) ) { s = 2; }
                   	else if ( (LA12_189 == IDENTITYCOL) ) { s = 3; }
                   	else if ( (LA12_189 == ROWGUIDCOL) ) { s = 4; }
                   	else if ( (LA12_189 == 15 || LA12_189 == 18 || LA12_189 == 20 || LA12_189 == 34 || LA12_189 == 38 || LA12_189 == 43 || LA12_189 == 46 || LA12_189 == 68 || (LA12_189 >= EXPAND && LA12_189 <= EXPLICIT) || (LA12_189 >= FAST && LA12_189 <= FASTFIRSTROW) || LA12_189 == 85 || LA12_189 == 125 || LA12_189 == 130 || LA12_189 == 146 || (LA12_189 >= KEEP && LA12_189 <= KEEPFIXED) || LA12_189 == LOOP || (LA12_189 >= MATCHED && LA12_189 <= MERGE) || LA12_189 == 172 || LA12_189 == 174 || LA12_189 == 194 || LA12_189 == 196 || LA12_189 == 209 || LA12_189 == 213 || LA12_189 == 215 || (LA12_189 >= REFERENCES && LA12_189 <= REPEATABLEREAD) || LA12_189 == 225 || LA12_189 == 227 || LA12_189 == 229 || LA12_189 == 237 || LA12_189 == 244 || (LA12_189 >= TABLOCK && LA12_189 <= TARGET) || LA12_189 == 255 || LA12_189 == 270 || LA12_189 == 272 || (LA12_189 >= VIEW && LA12_189 <= VIEWS) || (LA12_189 >= XLOCK && LA12_189 <= XMLDATA)) ) { s = 5; }
                   	else if ( (LA12_189 == CONSTRAINT) && (EvaluatePredicate(synpred430_TransactSQL_fragment)) ) { s = 6; }
                   	else if ( (LA12_189 == PRIMARY) && (EvaluatePredicate(synpred430_TransactSQL_fragment)) ) { s = 7; }
                   	else if ( (LA12_189 == UNIQUE) && (EvaluatePredicate(synpred430_TransactSQL_fragment)) ) { s = 8; }
                   	else if ( (LA12_189 == FOREIGN) && (EvaluatePredicate(synpred430_TransactSQL_fragment)) ) { s = 9; }
                   	else if ( (LA12_189 == CHECK) && (EvaluatePredicate(synpred430_TransactSQL_fragment)) ) { s = AS; }
                   	else if ( (LA12_189 == DEFAULT) && (EvaluatePredicate(synpred430_TransactSQL_fragment)) ) { s = ASC; }
                   	else if ( (LA12_189 == INDEX) ) { s = ASCIIStringLiteral; }
                   	 
                   	// The position is restored even when a predicate-free branch matched and no
                   	// predicate moved the stream.
                   	input.Seek(index12_189);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Case 15 is identical to case 7.
               	case 15 : 
                   	int LA12_214 = input.LA(1);
                   	 
                   	int index12_214 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The same token sets map to the same targets as in case 7.
                   	if ( ((LA12_214 == NonQuotedIdentifier || LA12_214 == QuotedIdentifier) && (EvaluatePredicate(synpred427_TransactSQL_fragment))) ) { s = AUTHORIZATION; }
                   	else if ( (LA12_214 == IDENTITYCOL) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = AUTO; }
                   	else if ( (LA12_214 == ROWGUIDCOL) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = B; }
                   	else if ( (LA12_214 == 15 || LA12_214 == 18 || LA12_214 == 20 || LA12_214 == 34 || LA12_214 == 38 || LA12_214 == 43 || LA12_214 == 46 || LA12_214 == 68 || (LA12_214 >= EXPAND && LA12_214 <= EXPLICIT) || (LA12_214 >= FAST && LA12_214 <= FASTFIRSTROW) || LA12_214 == 85 || LA12_214 == 125 || LA12_214 == 130 || LA12_214 == 146 || (LA12_214 >= KEEP && LA12_214 <= KEEPFIXED) || LA12_214 == LOOP || (LA12_214 >= MATCHED && LA12_214 <= MERGE) || LA12_214 == 172 || LA12_214 == 174 || LA12_214 == 194 || LA12_214 == 196 || LA12_214 == 209 || LA12_214 == 213 || LA12_214 == 215 || (LA12_214 >= REFERENCES && LA12_214 <= REPEATABLEREAD) || LA12_214 == 225 || LA12_214 == 227 || LA12_214 == 229 || LA12_214 == 237 || LA12_214 == 244 || (LA12_214 >= TABLOCK && LA12_214 <= TARGET) || LA12_214 == 255 || LA12_214 == 270 || LA12_214 == 272 || (LA12_214 >= VIEW && LA12_214 <= VIEWS) || (LA12_214 >= XLOCK && LA12_214 <= XMLDATA)) && (EvaluatePredicate(synpred427_TransactSQL_fragment))) { s = BINARY; }
                   	else if ( (LA12_214 == CURSOR) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = BASE64; }
                   	else if ( (LA12_214 == DOT) ) { s = ASSIGNEQUAL; }
                   	else if ( (LA12_214 == AS) && (EvaluatePredicate(synpred428_TransactSQL_fragment)) ) { s = BETWEEN; }
                   	 
                   	input.Seek(index12_214);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Case 16 is identical to case 7.
               	case 16 : 
                   	int LA12_215 = input.LA(1);
                   	 
                   	int index12_215 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The chain order is the same as case 7, so a change to one of these chains
                   	// shows the pattern the others follow.
                   	if ( ((LA12_215 == NonQuotedIdentifier || LA12_215 == QuotedIdentifier) && (EvaluatePredicate(synpred427_TransactSQL_fragment))) ) { s = AUTHORIZATION; }
                   	else if ( (LA12_215 == IDENTITYCOL) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = AUTO; }
                   	else if ( (LA12_215 == ROWGUIDCOL) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = B; }
                   	else if ( (LA12_215 == 15 || LA12_215 == 18 || LA12_215 == 20 || LA12_215 == 34 || LA12_215 == 38 || LA12_215 == 43 || LA12_215 == 46 || LA12_215 == 68 || (LA12_215 >= EXPAND && LA12_215 <= EXPLICIT) || (LA12_215 >= FAST && LA12_215 <= FASTFIRSTROW) || LA12_215 == 85 || LA12_215 == 125 || LA12_215 == 130 || LA12_215 == 146 || (LA12_215 >= KEEP && LA12_215 <= KEEPFIXED) || LA12_215 == LOOP || (LA12_215 >= MATCHED && LA12_215 <= MERGE) || LA12_215 == 172 || LA12_215 == 174 || LA12_215 == 194 || LA12_215 == 196 || LA12_215 == 209 || LA12_215 == 213 || LA12_215 == 215 || (LA12_215 >= REFERENCES && LA12_215 <= REPEATABLEREAD) || LA12_215 == 225 || LA12_215 == 227 || LA12_215 == 229 || LA12_215 == 237 || LA12_215 == 244 || (LA12_215 >= TABLOCK && LA12_215 <= TARGET) || LA12_215 == 255 || LA12_215 == 270 || LA12_215 == 272 || (LA12_215 >= VIEW && LA12_215 <= VIEWS) || (LA12_215 >= XLOCK && LA12_215 <= XMLDATA)) && (EvaluatePredicate(synpred427_TransactSQL_fragment))) { s = BINARY; }
                   	else if ( (LA12_215 == CURSOR) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = BASE64; }
                   	else if ( (LA12_215 == DOT) ) { s = ASSIGNEQUAL; }
                   	else if ( (LA12_215 == AS) && (EvaluatePredicate(synpred428_TransactSQL_fragment)) ) { s = BETWEEN; }
                   	 
                   	input.Seek(index12_215);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Case 17 is identical to case 7.
               	case 17 : 
                   	int LA12_216 = input.LA(1);
                   	 
                   	int index12_216 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// This chain ends the run of cases that share case 7's tests and targets.
                   	if ( ((LA12_216 == NonQuotedIdentifier || LA12_216 == QuotedIdentifier) && (EvaluatePredicate(synpred427_TransactSQL_fragment))) ) { s = AUTHORIZATION; }
                   	else if ( (LA12_216 == IDENTITYCOL) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = AUTO; }
                   	else if ( (LA12_216 == ROWGUIDCOL) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = B; }
                   	else if ( (LA12_216 == 15 || LA12_216 == 18 || LA12_216 == 20 || LA12_216 == 34 || LA12_216 == 38 || LA12_216 == 43 || LA12_216 == 46 || LA12_216 == 68 || (LA12_216 >= EXPAND && LA12_216 <= EXPLICIT) || (LA12_216 >= FAST && LA12_216 <= FASTFIRSTROW) || LA12_216 == 85 || LA12_216 == 125 || LA12_216 == 130 || LA12_216 == 146 || (LA12_216 >= KEEP && LA12_216 <= KEEPFIXED) || LA12_216 == LOOP || (LA12_216 >= MATCHED && LA12_216 <= MERGE) || LA12_216 == 172 || LA12_216 == 174 || LA12_216 == 194 || LA12_216 == 196 || LA12_216 == 209 || LA12_216 == 213 || LA12_216 == 215 || (LA12_216 >= REFERENCES && LA12_216 <= REPEATABLEREAD) || LA12_216 == 225 || LA12_216 == 227 || LA12_216 == 229 || LA12_216 == 237 || LA12_216 == 244 || (LA12_216 >= TABLOCK && LA12_216 <= TARGET) || LA12_216 == 255 || LA12_216 == 270 || LA12_216 == 272 || (LA12_216 >= VIEW && LA12_216 <= VIEWS) || (LA12_216 >= XLOCK && LA12_216 <= XMLDATA)) && (EvaluatePredicate(synpred427_TransactSQL_fragment))) { s = BINARY; }
                   	else if ( (LA12_216 == CURSOR) && (EvaluatePredicate(synpred427_TransactSQL_fragment)) ) { s = BASE64; }
                   	else if ( (LA12_216 == DOT) ) { s = ASSIGNEQUAL; }
                   	else if ( (LA12_216 == AS) && (EvaluatePredicate(synpred428_TransactSQL_fragment)) ) { s = BETWEEN; }
                   	 
                   	input.Seek(index12_216);
                   	if ( s >= 0 ) return s;
                   	break;
        }
        // The tail is reached when no branch fit, or when s was outside 0 through 17. While
        // backtracking, no exception is thrown: state.failed is set and -1 returned, so the caller
        // sees the speculative attempt fail.
        if (state.backtracking > 0) {state.failed = true; return -1;}
        // The exception records the DFA's description, the number 547 and _s. Inside a case, s has
        // been overwritten with -1 by this point, which is why _s is reported instead.
        NoViableAltException nvae547 =
            new NoViableAltException(dfa.Description, 547, _s, input);
        // The exception is passed to the DFA's Error method before being thrown to the caller of
        // this method.
        dfa.Error(nvae547);
        // Outside backtracking, a token that fits no branch of the current state always ends in
        // this exception.
        throw nvae547;
    }
}
}
