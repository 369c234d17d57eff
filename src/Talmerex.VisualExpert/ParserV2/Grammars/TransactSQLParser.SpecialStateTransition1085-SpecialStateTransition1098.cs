#pragma warning disable 168, 219
#pragma warning disable 162
#pragma warning disable 219

#region Using Directives

using System;
using Antlr.Runtime;

#endregion

namespace Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class TransactSQLParser : BaseParser 
{
	/// <summary>
	/// Maps a special state of decision 1085 to the next DFA state. Nearly every state is settled
	/// by syntactic predicate 542 alone, with state 8 as the fallback, so those states always
	/// return. Only state 17 looks at the token type, and only state 17 can fail. The return value
	/// is a state number for the DFA to continue from, even where it is given by a named constant
	/// such as CASCADE.
	/// </summary>
	private int SpecialStateTransition1085(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
	{
			// The cast requires a token stream; any other IIntStream throws InvalidCastException
			// here, before any state is examined.
			ITokenStream input = (ITokenStream)_input;
		// s is overwritten with the chosen state or -1, so the incoming special-state index is
		// kept in _s for the error report at the end.
		int _s = s;
		// s is the special-state index assigned by the DFA, 0 to 18 for this decision, not a token
		// type or a stream position. An index outside that range matches no case and goes straight
		// to the failure handling below the switch.
		switch ( s )
		{
               	// States 0 to 16 and 18 all run the same test, in which syntactic predicate 542
               	// decides between CASCADE and state 8. Each follows the same steps: save the
               	// index, rewind, evaluate the predicate, seek back.
               	case 0 : 
                   	// LA(1) is the type of the next unconsumed token; in this group of states the
                   	// choice rests on the predicate rather than on this value.
                   	int LA1085_221 = input.LA(1);
                   	
                   	 
                   	// Saves where lookahead stands now, because prediction may already have
                   	// consumed tokens past the decision start and the predicate below moves the
                   	// stream again.
                   	int index1085_221 = input.Index;
                   	// Rewind with no argument returns the stream to its most recent mark, so the
                   	// predicate is tried from the start of the decision rather than from the
                   	// current lookahead position.
                   	input.Rewind();
                   	// -1 means no transition has been chosen; a value still negative after the
                   	// tests sends control to the failure handling after the switch.
                   	s = -1;
                   	// A successful predicate selects the state named CASCADE; otherwise the
                   	// unconditional else branch picks state 8, so this state never reaches the
                   	// error path.
                   	if ( (EvaluatePredicate(synpred542_TransactSQL_fragment)) ) { s = CASCADE; }

                   	else if ( (true) ) { s = 8; }

                   	 
                   	// Seek puts the stream back at the saved index whatever the predicate
                   	// consumed, so the DFA resumes exactly where it stopped. Without it, lookahead
                   	// would be left at the rewound mark or wherever the predicate ended.
                   	input.Seek(index1085_221);
                   	// A chosen state is returned at once; the break only matters when s is still
                   	// -1.
                   	if ( s >= 0 ) return s;
                   	break;
               	// Same predicate-then-state-8 test as state 0; only the local names differ.
               	case 1 : 
                   	int LA1085_225 = input.LA(1);
                   	
                   	 
                   	int index1085_225 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Only the boolean result of EvaluatePredicate is used here; any movement of
                   	// the stream it causes is undone by the Seek that follows.
                   	if ( (EvaluatePredicate(synpred542_TransactSQL_fragment)) ) { s = CASCADE; }

                   	else if ( (true) ) { s = 8; }

                   	 
                   	input.Seek(index1085_225);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 2 : 
                   	int LA1085_261 = input.LA(1);
                   	
                   	 
                   	int index1085_261 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred542_TransactSQL_fragment)) ) { s = CASCADE; }

                   	else if ( (true) ) { s = 8; }

                   	 
                   	input.Seek(index1085_261);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 3 : 
                   	int LA1085_461 = input.LA(1);
                   	
                   	 
                   	int index1085_461 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred542_TransactSQL_fragment)) ) { s = CASCADE; }

                   	else if ( (true) ) { s = 8; }

                   	 
                   	input.Seek(index1085_461);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 4 : 
                   	int LA1085_567 = input.LA(1);
                   	
                   	 
                   	int index1085_567 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred542_TransactSQL_fragment)) ) { s = CASCADE; }

                   	else if ( (true) ) { s = 8; }

                   	 
                   	input.Seek(index1085_567);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 5 : 
                   	int LA1085_618 = input.LA(1);
                   	
                   	 
                   	int index1085_618 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred542_TransactSQL_fragment)) ) { s = CASCADE; }

                   	else if ( (true) ) { s = 8; }

                   	 
                   	input.Seek(index1085_618);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 6 : 
                   	int LA1085_687 = input.LA(1);
                   	
                   	 
                   	int index1085_687 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred542_TransactSQL_fragment)) ) { s = CASCADE; }

                   	else if ( (true) ) { s = 8; }

                   	 
                   	input.Seek(index1085_687);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 7 : 
                   	int LA1085_700 = input.LA(1);
                   	
                   	 
                   	int index1085_700 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred542_TransactSQL_fragment)) ) { s = CASCADE; }

                   	else if ( (true) ) { s = 8; }

                   	 
                   	input.Seek(index1085_700);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 8 : 
                   	int LA1085_785 = input.LA(1);
                   	
                   	 
                   	int index1085_785 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred542_TransactSQL_fragment)) ) { s = CASCADE; }

                   	else if ( (true) ) { s = 8; }

                   	 
                   	input.Seek(index1085_785);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 9 : 
                   	int LA1085_793 = input.LA(1);
                   	
                   	 
                   	int index1085_793 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred542_TransactSQL_fragment)) ) { s = CASCADE; }

                   	else if ( (true) ) { s = 8; }

                   	 
                   	input.Seek(index1085_793);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 10 : 
                   	int LA1085_883 = input.LA(1);
                   	
                   	 
                   	int index1085_883 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred542_TransactSQL_fragment)) ) { s = CASCADE; }

                   	else if ( (true) ) { s = 8; }

                   	 
                   	input.Seek(index1085_883);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 11 : 
                   	int LA1085_894 = input.LA(1);
                   	
                   	 
                   	int index1085_894 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred542_TransactSQL_fragment)) ) { s = CASCADE; }

                   	else if ( (true) ) { s = 8; }

                   	 
                   	input.Seek(index1085_894);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 12 : 
                   	int LA1085_906 = input.LA(1);
                   	
                   	 
                   	int index1085_906 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred542_TransactSQL_fragment)) ) { s = CASCADE; }

                   	else if ( (true) ) { s = 8; }

                   	 
                   	input.Seek(index1085_906);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 13 : 
                   	int LA1085_953 = input.LA(1);
                   	
                   	 
                   	int index1085_953 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred542_TransactSQL_fragment)) ) { s = CASCADE; }

                   	else if ( (true) ) { s = 8; }

                   	 
                   	input.Seek(index1085_953);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 14 : 
                   	int LA1085_968 = input.LA(1);
                   	
                   	 
                   	int index1085_968 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred542_TransactSQL_fragment)) ) { s = CASCADE; }

                   	else if ( (true) ) { s = 8; }

                   	 
                   	input.Seek(index1085_968);
                   	if ( s >= 0 ) return s;
                   	break;
               	// The states up to 16 keep this shape; state 17 below is the only state in this
               	// routine that inspects the token type and can fail.
               	case 15 : 
                   	int LA1085_1065 = input.LA(1);
                   	
                   	 
                   	int index1085_1065 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred542_TransactSQL_fragment)) ) { s = CASCADE; }

                   	else if ( (true) ) { s = 8; }

                   	 
                   	input.Seek(index1085_1065);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 16 : 
                   	int LA1085_1151 = input.LA(1);
                   	
                   	 
                   	int index1085_1151 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred542_TransactSQL_fragment)) ) { s = CASCADE; }

                   	else if ( (true) ) { s = 8; }

                   	 
                   	input.Seek(index1085_1151);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 17 is decided mostly by token type. String literals go to 1, and Variable
               	// goes to 2 only if predicate 541 holds. NonQuotedIdentifier goes to 3, and
               	// IDENTITY, IDENTITYCOL and ROWGUIDCOL go to 4, 5 and 6. MERGE goes to 7, and a
               	// set that includes EOF, SEMICOLON and many statement keywords goes to 8. GO goes
               	// to 9, QuotedIdentifier to 10, and a further keyword set to 11.
               	case 17 : 
                   	// Here the token type drives the choice. It is read before the rewind, so the
                   	// tests compare the token at the current lookahead position, not at the marked
                   	// start.
                   	int LA1085_1210 = input.LA(1);
                   	
                   	 
                   	int index1085_1210 = input.Index;
                   	// The rewind is still needed because the Variable branch runs a syntactic
                   	// predicate from the marked position.
                   	input.Rewind();
                   	// Example: Variable appears in none of the later token sets. So a Variable
                   	// token whose predicate 541 fails matches nothing, s stays -1, and the failure
                   	// path runs.
                   	s = -1;
                   	// Branches are tried in order and stop at the first match. Several sets use
                   	// ranges such as ELSE to END or TABLOCK to TARGET, which take in every token
                   	// type numbered between the two constants. Renumbering the token types
                   	// therefore changes which tokens reach state 8 or 11. GO is tested apart from
                   	// the state-8 set and goes to 9. A token type in none of the lists leaves s at
                   	// -1.
                   	if ( (LA1085_1210 == ASCIIStringLiteral || LA1085_1210 == UnicodeStringLiteral) ) { s = 1; }

                   	else if ( (LA1085_1210 == Variable) && (EvaluatePredicate(synpred541_TransactSQL_fragment)) ) { s = 2; }

                   	else if ( (LA1085_1210 == NonQuotedIdentifier) ) { s = 3; }

                   	else if ( (LA1085_1210 == IDENTITY) ) { s = 4; }

                   	else if ( (LA1085_1210 == IDENTITYCOL) ) { s = 5; }

                   	else if ( (LA1085_1210 == ROWGUIDCOL) ) { s = 6; }

                   	else if ( (LA1085_1210 == MERGE) ) { s = 7; }

                   	else if ( (LA1085_1210 == EOF || LA1085_1210 == 6 || LA1085_1210 == BULK || LA1085_1210 == COMMIT || LA1085_1210 == CREATE || LA1085_1210 == DBCC || LA1085_1210 == DECLARE || LA1085_1210 == DELETE || LA1085_1210 == DROP || (LA1085_1210 >= ELSE && LA1085_1210 <= END) || (LA1085_1210 >= EXEC && LA1085_1210 <= EXECUTE) || LA1085_1210 == 82 || LA1085_1210 == 126 || LA1085_1210 == 137 || LA1085_1210 == 143 || LA1085_1210 == LPAREN || LA1085_1210 == 188 || LA1085_1210 == 202 || LA1085_1210 == 208 || LA1085_1210 == 214 || LA1085_1210 == 216 || LA1085_1210 == 222 || LA1085_1210 == 226 || LA1085_1210 == 233 || (LA1085_1210 >= SELECT && LA1085_1210 <= SEMICOLON) || LA1085_1210 == SET || LA1085_1210 == 262 || (LA1085_1210 >= UPDATE && LA1085_1210 <= UPDATETEXT) || LA1085_1210 == USE || (LA1085_1210 >= WHILE && LA1085_1210 <= WRITETEXT)) ) { s = 8; }

                   	else if ( (LA1085_1210 == GO) ) { s = 9; }

                   	else if ( (LA1085_1210 == QuotedIdentifier) ) { s = 10; }

                   	else if ( (LA1085_1210 == AUTO || LA1085_1210 == 18 || LA1085_1210 == 20 || LA1085_1210 == 34 || LA1085_1210 == 38 || LA1085_1210 == 43 || LA1085_1210 == 46 || LA1085_1210 == 68 || (LA1085_1210 >= EXPAND && LA1085_1210 <= EXPLICIT) || (LA1085_1210 >= FAST && LA1085_1210 <= FASTFIRSTROW) || LA1085_1210 == 85 || LA1085_1210 == 130 || LA1085_1210 == 146 || (LA1085_1210 >= KEEP && LA1085_1210 <= KEEPFIXED) || LA1085_1210 == LOOP || (LA1085_1210 >= MATCHED && LA1085_1210 <= MAXDOP) || LA1085_1210 == 172 || LA1085_1210 == 174 || LA1085_1210 == 194 || LA1085_1210 == 196 || LA1085_1210 == 209 || LA1085_1210 == 213 || LA1085_1210 == 215 || (LA1085_1210 >= REFERENCES && LA1085_1210 <= REPEATABLEREAD) || LA1085_1210 == 225 || LA1085_1210 == 227 || LA1085_1210 == 229 || LA1085_1210 == 237 || LA1085_1210 == 244 || (LA1085_1210 >= TABLOCK && LA1085_1210 <= TARGET) || LA1085_1210 == 255 || LA1085_1210 == 270 || LA1085_1210 == 272 || (LA1085_1210 >= VIEW && LA1085_1210 <= VIEWS) || (LA1085_1210 >= XLOCK && LA1085_1210 <= XMLDATA)) ) { s = 11; }

                   	 
                   	// Lookahead is restored whether or not a state was found, so both the error
                   	// report and a backtracking caller see the stream where prediction left it.
                   	input.Seek(index1085_1210);
                   	if ( s >= 0 ) return s;
                   	// Reached only with s at -1, meaning no branch of state 17 fit the next token.
                   	break;
               	case 18 : 
                   	int LA1085_1252 = input.LA(1);
                   	
                   	 
                   	int index1085_1252 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// State 18 goes back to the predicate-542 test used by states 0 to 16.
                   	if ( (EvaluatePredicate(synpred542_TransactSQL_fragment)) ) { s = CASCADE; }

                   	else if ( (true) ) { s = 8; }

                   	 
                   	input.Seek(index1085_1252);
                   	if ( s >= 0 ) return s;
                   	break;
			}
			// While backtracking, a failed prediction is not reported. The routine sets
			// state.failed and returns -1, so the enclosing speculative attempt gives up quietly
			// instead of raising an error.
			if (state.backtracking > 0) {state.failed = true; return -1;}
			// Outside backtracking, the exception records the DFA description, decision 1085, the
			// original special state from _s and the stream, which supply the position for the
			// parse error.
			NoViableAltException nvae1085 =
				new NoViableAltException(dfa.Description, 1085, _s, input);
			// dfa.Error receives the exception before it is thrown; the throw follows regardless
			// of what Error does.
			dfa.Error(nvae1085);
			// Outside backtracking, this method therefore never returns -1; callers get either a
			// state number or this exception.
			throw nvae1085;
	}

	/// <summary>
	/// Maps a special state of decision 1098 to the next DFA state. Most states sort the next token
	/// into three groups: DOT, an LPAREN confirmed by predicate 544, or WITH/SET. State 3 instead
	/// classifies identifiers and keywords. Unlike decision 1085 there is no unconditional
	/// fallback, so any state can end in the failure path.
	/// </summary>
	private int SpecialStateTransition1098(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
	{
			// Same cast as in the routine above; a stream that is not a token stream fails here.
			ITokenStream input = (ITokenStream)_input;
		// Keeps the incoming index for the exception, because s is reused for the result.
		int _s = s;
		// Special-state indices for this decision run from 0 to 16.
		switch ( s )
		{
               	// States 0 to 2 and 4 to 16 share one layout: DOT goes to 14, WITH or SET goes to
               	// 15, and LPAREN goes to 16 only if predicate 544 succeeds.
               	case 0 : 
                   	// The token type read here is the main input, taken at the current lookahead
                   	// position before the rewind.
                   	int LA1098_29 = input.LA(1);
                   	
                   	 
                   	int index1098_29 = input.Index;
                   	// The rewind serves only the LPAREN branch, whose predicate runs from the
                   	// marked position.
                   	input.Rewind();
                   	s = -1;
                   	// Example: DOT settles on state 14 with no predicate call. An LPAREN whose
                   	// predicate fails, or any token other than DOT, LPAREN, WITH or SET, leaves s
                   	// at -1.
                   	if ( (LA1098_29 == DOT) ) { s = 14; }

                   	else if ( (LA1098_29 == LPAREN) && (EvaluatePredicate(synpred544_TransactSQL_fragment)) ) { s = 16; }

                   	else if ( (LA1098_29 == WITH || LA1098_29 == SET) ) { s = 15; }

                   	 
                   	// Lookahead is restored before either returning a state or falling through to
                   	// the error path.
                   	input.Seek(index1098_29);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 1 : 
                   	int LA1098_32 = input.LA(1);
                   	
                   	 
                   	int index1098_32 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA1098_32 == DOT) ) { s = 14; }

                   	else if ( (LA1098_32 == LPAREN) && (EvaluatePredicate(synpred544_TransactSQL_fragment)) ) { s = 16; }

                   	else if ( (LA1098_32 == WITH || LA1098_32 == SET) ) { s = 15; }

                   	 
                   	input.Seek(index1098_32);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 2 : 
                   	int LA1098_33 = input.LA(1);
                   	
                   	 
                   	int index1098_33 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// This state tests LPAREN before DOT. The branches test different token types
                   	// and the predicate runs only for LPAREN, so the order does not change the
                   	// result.
                   	if ( (LA1098_33 == LPAREN) && (EvaluatePredicate(synpred544_TransactSQL_fragment)) ) { s = 16; }

                   	else if ( (LA1098_33 == DOT) ) { s = 14; }

                   	else if ( (LA1098_33 == WITH || LA1098_33 == SET) ) { s = 15; }

                   	 
                   	input.Seek(index1098_33);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 3 classifies the token itself. Identifier forms go to 1, 3, 4, 5 and 6,
               	// and a large keyword set goes to 7. LCURLY goes to 2, and LEFT, RIGHT, UPDATE,
               	// CONTAINS and CASE go to 8 to 12, each only when predicate 544 holds.
               	case 3 : 
                   	int LA1098_34 = input.LA(1);
                   	
                   	 
                   	int index1098_34 = input.Index;
                   	input.Rewind();
                   	// -1 stays if the token is none of the listed types or a predicated branch
                   	// fails its test.
                   	s = -1;
                   	// The state-7 keyword set includes GO and the MATCHED to MERGE range and, like
                   	// the sets in decision 1085, depends on the numeric order of the token
                   	// constants. Because it is tested before the predicated keyword branches, a
                   	// token in this set goes to 7 without any predicate call.
                   	if ( (LA1098_34 == NonQuotedIdentifier) ) { s = 1; }

                   	else if ( (LA1098_34 == LCURLY) && (EvaluatePredicate(synpred544_TransactSQL_fragment)) ) { s = 2; }

                   	else if ( (LA1098_34 == QuotedIdentifier) ) { s = 3; }

                   	else if ( (LA1098_34 == IDENTITY) ) { s = 4; }

                   	else if ( (LA1098_34 == IDENTITYCOL) ) { s = 5; }

                   	else if ( (LA1098_34 == ROWGUIDCOL) ) { s = 6; }

                   	else if ( (LA1098_34 == AUTO || LA1098_34 == 18 || LA1098_34 == 20 || LA1098_34 == 34 || LA1098_34 == 38 || LA1098_34 == 43 || LA1098_34 == 46 || LA1098_34 == 68 || (LA1098_34 >= EXPAND && LA1098_34 <= EXPLICIT) || (LA1098_34 >= FAST && LA1098_34 <= FASTFIRSTROW) || LA1098_34 == 85 || LA1098_34 == GO || LA1098_34 == 130 || LA1098_34 == 146 || (LA1098_34 >= KEEP && LA1098_34 <= KEEPFIXED) || LA1098_34 == LOOP || (LA1098_34 >= MATCHED && LA1098_34 <= MERGE) || LA1098_34 == 172 || LA1098_34 == 174 || LA1098_34 == 194 || LA1098_34 == 196 || LA1098_34 == 209 || LA1098_34 == 213 || LA1098_34 == 215 || (LA1098_34 >= REFERENCES && LA1098_34 <= REPEATABLEREAD) || LA1098_34 == 225 || LA1098_34 == 227 || LA1098_34 == 229 || LA1098_34 == 237 || LA1098_34 == 244 || (LA1098_34 >= TABLOCK && LA1098_34 <= TARGET) || LA1098_34 == 255 || LA1098_34 == 270 || LA1098_34 == 272 || (LA1098_34 >= VIEW && LA1098_34 <= VIEWS) || (LA1098_34 >= XLOCK && LA1098_34 <= XMLDATA)) ) { s = 7; }

                   	else if ( (LA1098_34 == LEFT) && (EvaluatePredicate(synpred544_TransactSQL_fragment)) ) { s = 8; }

                   	else if ( (LA1098_34 == RIGHT) && (EvaluatePredicate(synpred544_TransactSQL_fragment)) ) { s = 9; }

                   	else if ( (LA1098_34 == UPDATE) && (EvaluatePredicate(synpred544_TransactSQL_fragment)) ) { s = 10; }

                   	else if ( (LA1098_34 == CONTAINS) && (EvaluatePredicate(synpred544_TransactSQL_fragment)) ) { s = 11; }

                   	else if ( (LA1098_34 == CASE) && (EvaluatePredicate(synpred544_TransactSQL_fragment)) ) { s = 12; }

                   	 
                   	// Lookahead is restored to the saved index before the result is returned.
                   	input.Seek(index1098_34);
                   	if ( s >= 0 ) return s;
                   	// Reached only with s at -1, when no branch of state 3 matched.
                   	break;
               	case 4 : 
                   	int LA1098_35 = input.LA(1);
                   	
                   	 
                   	int index1098_35 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA1098_35 == DOT) ) { s = 14; }

                   	else if ( (LA1098_35 == LPAREN) && (EvaluatePredicate(synpred544_TransactSQL_fragment)) ) { s = 16; }

                   	else if ( (LA1098_35 == WITH || LA1098_35 == SET) ) { s = 15; }

                   	 
                   	input.Seek(index1098_35);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 5 : 
                   	int LA1098_36 = input.LA(1);
                   	
                   	 
                   	int index1098_36 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA1098_36 == LPAREN) && (EvaluatePredicate(synpred544_TransactSQL_fragment)) ) { s = 16; }

                   	else if ( (LA1098_36 == DOT) ) { s = 14; }

                   	else if ( (LA1098_36 == WITH || LA1098_36 == SET) ) { s = 15; }

                   	 
                   	input.Seek(index1098_36);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 6 : 
                   	int LA1098_37 = input.LA(1);
                   	
                   	 
                   	int index1098_37 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA1098_37 == LPAREN) && (EvaluatePredicate(synpred544_TransactSQL_fragment)) ) { s = 16; }

                   	else if ( (LA1098_37 == DOT) ) { s = 14; }

                   	else if ( (LA1098_37 == WITH || LA1098_37 == SET) ) { s = 15; }

                   	 
                   	input.Seek(index1098_37);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 7 : 
                   	int LA1098_38 = input.LA(1);
                   	
                   	 
                   	int index1098_38 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA1098_38 == LPAREN) && (EvaluatePredicate(synpred544_TransactSQL_fragment)) ) { s = 16; }

                   	else if ( (LA1098_38 == DOT) ) { s = 14; }

                   	else if ( (LA1098_38 == WITH || LA1098_38 == SET) ) { s = 15; }

                   	 
                   	input.Seek(index1098_38);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 8 : 
                   	int LA1098_39 = input.LA(1);
                   	
                   	 
                   	int index1098_39 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA1098_39 == LPAREN) && (EvaluatePredicate(synpred544_TransactSQL_fragment)) ) { s = 16; }

                   	else if ( (LA1098_39 == DOT) ) { s = 14; }

                   	else if ( (LA1098_39 == WITH || LA1098_39 == SET) ) { s = 15; }

                   	 
                   	input.Seek(index1098_39);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 9 : 
                   	int LA1098_40 = input.LA(1);
                   	
                   	 
                   	int index1098_40 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA1098_40 == LPAREN) && (EvaluatePredicate(synpred544_TransactSQL_fragment)) ) { s = 16; }

                   	else if ( (LA1098_40 == DOT) ) { s = 14; }

                   	else if ( (LA1098_40 == WITH || LA1098_40 == SET) ) { s = 15; }

                   	 
                   	input.Seek(index1098_40);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 10 : 
                   	int LA1098_41 = input.LA(1);
                   	
                   	 
                   	int index1098_41 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA1098_41 == LPAREN) && (EvaluatePredicate(synpred544_TransactSQL_fragment)) ) { s = 16; }

                   	else if ( (LA1098_41 == DOT) ) { s = 14; }

                   	else if ( (LA1098_41 == WITH || LA1098_41 == SET) ) { s = 15; }

                   	 
                   	input.Seek(index1098_41);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 11 : 
                   	int LA1098_42 = input.LA(1);
                   	
                   	 
                   	int index1098_42 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA1098_42 == DOT) ) { s = 14; }

                   	else if ( (LA1098_42 == LPAREN) && (EvaluatePredicate(synpred544_TransactSQL_fragment)) ) { s = 16; }

                   	else if ( (LA1098_42 == WITH || LA1098_42 == SET) ) { s = 15; }

                   	 
                   	input.Seek(index1098_42);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 12 : 
                   	int LA1098_43 = input.LA(1);
                   	
                   	 
                   	int index1098_43 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA1098_43 == DOT) ) { s = 14; }

                   	else if ( (LA1098_43 == LPAREN) && (EvaluatePredicate(synpred544_TransactSQL_fragment)) ) { s = 16; }

                   	else if ( (LA1098_43 == WITH || LA1098_43 == SET) ) { s = 15; }

                   	 
                   	input.Seek(index1098_43);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 13 : 
                   	int LA1098_44 = input.LA(1);
                   	
                   	 
                   	int index1098_44 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA1098_44 == LPAREN) && (EvaluatePredicate(synpred544_TransactSQL_fragment)) ) { s = 16; }

                   	else if ( (LA1098_44 == DOT) ) { s = 14; }

                   	else if ( (LA1098_44 == WITH || LA1098_44 == SET) ) { s = 15; }

                   	 
                   	input.Seek(index1098_44);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 14 : 
                   	int LA1098_45 = input.LA(1);
                   	
                   	 
                   	int index1098_45 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// State 14 sends a predicated LPAREN to state 13 instead of the 16 used by the
                   	// other states of this layout; DOT and WITH/SET map as usual.
                   	if ( (LA1098_45 == LPAREN) && (EvaluatePredicate(synpred544_TransactSQL_fragment)) ) { s = 13; }

                   	else if ( (LA1098_45 == DOT) ) { s = 14; }

                   	else if ( (LA1098_45 == WITH || LA1098_45 == SET) ) { s = 15; }

                   	 
                   	input.Seek(index1098_45);
                   	if ( s >= 0 ) return s;
                   	break;
               	// States 15 and 16 return to the usual mapping with LPAREN going to 16.
               	case 15 : 
                   	int LA1098_47 = input.LA(1);
                   	
                   	 
                   	int index1098_47 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA1098_47 == LPAREN) && (EvaluatePredicate(synpred544_TransactSQL_fragment)) ) { s = 16; }

                   	else if ( (LA1098_47 == DOT) ) { s = 14; }

                   	else if ( (LA1098_47 == WITH || LA1098_47 == SET) ) { s = 15; }

                   	 
                   	input.Seek(index1098_47);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 16 : 
                   	int LA1098_48 = input.LA(1);
                   	
                   	 
                   	int index1098_48 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA1098_48 == LPAREN) && (EvaluatePredicate(synpred544_TransactSQL_fragment)) ) { s = 16; }

                   	else if ( (LA1098_48 == DOT) ) { s = 14; }

                   	else if ( (LA1098_48 == WITH || LA1098_48 == SET) ) { s = 15; }

                   	 
                   	input.Seek(index1098_48);
                   	if ( s >= 0 ) return s;
                   	break;
			}
			// As in decision 1085, a miss during backtracking sets state.failed and returns -1
			// rather than raising an error.
			if (state.backtracking > 0) {state.failed = true; return -1;}
			// The report names decision 1098 and the incoming special state kept in _s.
			NoViableAltException nvae1098 =
				new NoViableAltException(dfa.Description, 1098, _s, input);
			// The DFA's Error hook sees the exception before it propagates.
			dfa.Error(nvae1098);
			// Outside backtracking, the caller receives either a state number or this exception.
			throw nvae1098;
	}
}
}
