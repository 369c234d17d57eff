/*
 * Resolves the prediction states of five parser decisions (475, 481, 483, 489 and 493) that plain
 * token lookup cannot settle. Each method receives a DFA state number s. It reads the next token
 * type, rewinds the token stream to its latest mark so that syntactic predicates can trial-parse
 * from the start of the decision, then seeks back to the lookahead position and returns the next
 * DFA state. The if-else chains are ordered, so the first test that matches wins. If no test
 * matches, the method sets state.failed and returns -1 while backtracking; otherwise it throws
 * NoViableAltException with the decision number and the entry state. Every Rewind is paired with a
 * Seek, so the stream position is the same on exit as on entry.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Resources;
	using Antlr.Runtime;
	
	public partial class GenericSQLParser : BaseParser	{

		#region DFA

		/// <summary>
		/// Serves decision 475. Only states 0, 1 and 2 need a predicate here, and all of its trial
		/// parses use synpred96. It returns a DFA state number, not a token type.
		/// </summary>
		private int SpecialStateTransition475(DFA dfa, int s, IIntStream _input) 
		{
			// The DFA passes a general IIntStream, but LA, Index, Rewind and Seek are used as
			// token-stream operations. A stream of another type would make this cast throw
			// InvalidCastException.
			ITokenStream input = (ITokenStream) _input;
			// Keeps the state number as it was on entry, because s is overwritten with the result
			// and the error report needs the original state.
			int _s = s;
            // Any state other than the listed cases skips the switch and goes straight to the
            // error path below.
            switch ( s )
            {
               	case 0 : 
                   	// The token type is read before Rewind, so it describes the token at the
                   	// current lookahead position, not the token at the mark.
                   	int LA475_8 = input.LA(1);
                   	 
                   	// Records the lookahead position so that Seek can return to it after the
                   	// predicates have moved the stream.
                   	int index475_8 = input.Index;
                   	// Moves the stream back to its latest mark, which is where the decision began.
                   	// The synpred trial parses must start there; without this they would start in
                   	// the middle of the lookahead and give wrong answers.
                   	input.Rewind();
                   	// -1 means "no alternative chosen". It stays -1 when no branch below matches,
                   	// which leads to the failure path.
                   	s = -1;
                   	// ISOLATION and NOMBRE pick state 28 without a trial parse. Every later branch
                   	// needs both a token match and a successful synpred96. For example, next token
                   	// WHERE with synpred96 succeeding gives 37; if synpred96 fails, s stays -1 and
                   	// the failure path runs.
                   	if ( (LA475_8 == ISOLATION || LA475_8 == NOMBRE) ) { s = 28; }
                   	else if ( (LA475_8 == CROSS) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 30; }
                   	else if ( (LA475_8 == KEY || LA475_8 == NATURAL) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 31; }
                   	else if ( (LA475_8 == INNER) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 32; }
                   	else if ( (LA475_8 == FULL || LA475_8 == LEFT || LA475_8 == RIGHT) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 33; }
                   	else if ( (LA475_8 == JOIN) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 34; }
                   	else if ( (LA475_8 == OUTER) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 35; }
                   	else if ( (LA475_8 == COMMA) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 36; }
                   	else if ( (LA475_8 == WHERE) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 37; }
                   	else if ( (LA475_8 == CONNECT) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 38; }
                   	else if ( (LA475_8 == GROUP) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 39; }
                   	else if ( (LA475_8 == HAVING) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 40; }
                   	else if ( (LA475_8 == ORDER) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 41; }
                   	else if ( (LA475_8 == OFFSET) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 42; }
                   	else if ( (LA475_8 == TOUTID) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 43; }
                   	else if ( (LA475_8 == FETCH) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 44; }
                   	else if ( (LA475_8 == FOR) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 45; }
                   	else if ( (LA475_8 == COMMIT) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 46; }
                   	else if ( (LA475_8 == OPTION) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 47; }
                   	else if ( (LA475_8 == UNION) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 48; }
                   	else if ( (LA475_8 == INTERSECT) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 49; }
                   	else if ( (LA475_8 == MINUSWORD) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 50; }
                   	else if ( (LA475_8 == EXCEPT) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 51; }
                   	else if ( (LA475_8 == WITH) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 52; }
                   	else if ( (LA475_8 == USING) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 53; }
                   	else if ( (LA475_8 == SEMI) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 54; }
                   	else if ( (LA475_8 == EOF) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 55; }
                   	else if ( ((LA475_8 >= SELECT && LA475_8 <= SELECTBLOB)) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 56; }
                   	else if ( (LA475_8 == RPAREN) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 57; }
                   	else if ( (LA475_8 == SET) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 58; }
                   	else if ( (LA475_8 == RCURLY) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 59; }
                   	else if ( (LA475_8 == FROM) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 60; }
                   	else if ( (LA475_8 == ON) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 61; }
                   
                   	// Restores the lookahead position whether or not a state was found, so the DFA
                   	// continues from it or reports the error from it.
                   	input.Seek(index475_8);
                   	// Returns only on success. A break falls through to the shared failure
                   	// handling after the switch.
                   	if ( s >= 0 ) return s;
                   	break;
               	case 1 : 
                   	int LA475_9 = input.LA(1);
                   	 
                   	int index475_9 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The token is not examined in this state. synpred96 alone chooses 61, and
                   	// because the else branch is unconditional, state 1 always resolves to 61 or
                   	// 28 and never reaches the failure path.
                   	if ( (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 61; }
                   	else if ( (true) ) { s = 28; }
                   
                   	input.Seek(index475_9);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 2 : 
                   	int LA475_1 = input.LA(1);
                   	 
                   	int index475_1 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Order matters in this chain. TOUTID and KEY pick 3 and 4 without any trial
                   	// parse. The long list of follow tokens picks 28, also without a predicate,
                   	// and DynamicIdentifier is tested last. For example, COMMA matches none of the
                   	// earlier tests and goes to 28 with no trial parse.
                   	if ( (LA475_1 == AS) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 1; }
                   	else if ( (LA475_1 == LSQUARE) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 2; }
                   	else if ( (LA475_1 == TOUTID) ) { s = 3; }
                   	else if ( (LA475_1 == KEY) ) { s = 4; }
                   	else if ( (LA475_1 == CONCAT) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 5; }
                   	else if ( (LA475_1 == CASE) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 6; }
                   	else if ( (LA475_1 == TOP) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 7; }
                   	else if ( (LA475_1 == READ) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 8; }
                   	else if ( (LA475_1 == EXTRACT) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 9; }
                   	else if ( (LA475_1 == DECODE) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 10; }
                   	else if ( (LA475_1 == TRIM) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 11; }
                   	else if ( (LA475_1 == VALUE) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 12; }
                   	else if ( (LA475_1 == NAME) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 13; }
                   	else if ( (LA475_1 == NO) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 14; }
                   	else if ( (LA475_1 == YES) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 15; }
                   	else if ( (LA475_1 == DATE) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 16; }
                   	else if ( (LA475_1 == TIME) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 17; }
                   	else if ( (LA475_1 == TIMESTAMP) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 18; }
                   	else if ( (LA475_1 == USER || LA475_1 == START) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 19; }
                   	else if ( (LA475_1 == NULLS) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 20; }
                   	else if ( (LA475_1 == DESC) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 21; }
                   	else if ( (LA475_1 == EXEC) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 22; }
                   	else if ( (LA475_1 == AT) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 23; }
                   	else if ( (LA475_1 == CONTENT) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 24; }
                   	else if ( (LA475_1 == 9) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 25; }
                   	else if ( (LA475_1 == CHECK) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 26; }
                   	else if ( (LA475_1 == CHAINE) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 27; }
                   	else if ( (LA475_1 == EOF || LA475_1 == COMMA || LA475_1 == COMMIT || LA475_1 == CONNECT || LA475_1 == CROSS || LA475_1 == EXCEPT || LA475_1 == FETCH || (LA475_1 >= FOR && LA475_1 <= FULL) || LA475_1 == GROUP || LA475_1 == HAVING || LA475_1 == INNER || LA475_1 == INTERSECT || LA475_1 == JOIN || LA475_1 == LEFT || LA475_1 == MINUSWORD || LA475_1 == NATURAL || (LA475_1 >= OFFSET && LA475_1 <= ON) || LA475_1 == OPTION || (LA475_1 >= ORDER && LA475_1 <= OUTER) || LA475_1 == RCURLY || LA475_1 == RIGHT || LA475_1 == RPAREN || (LA475_1 >= SELECT && LA475_1 <= SEMI) || LA475_1 == SET || LA475_1 == UNION || LA475_1 == USING || (LA475_1 >= WHERE && LA475_1 <= WITH)) ) { s = 28; }
                   	else if ( (LA475_1 == DynamicIdentifier) && (EvaluatePredicate(synpred96_GenericSQL_fragment)) ) { s = 29; }
                   
                   	// Undoes the position change from Rewind and from any predicate evaluation
                   	// before leaving the state.
                   	input.Seek(index475_1);
                   	// A failed match breaks out of the switch to the shared failure handling.
                   	if ( s >= 0 ) return s;
                   	break;
            }
            // While backtracking, a trial parse is running. Marking it failed and returning -1
            // makes the enclosing predicate report false, instead of letting an exception escape
            // into the speculative parse.
            if (state.backtracking > 0) {state.failed = true; return -1;}
            // Carries decision number 475 and the entry state _s, so the error shows which
            // decision and state had no viable alternative.
            NoViableAltException nvae =
                new NoViableAltException(dfa.Description, 475, _s, input);
            // Reports the error through the DFA before throwing, so the report happens even if a
            // caller catches the exception.
            dfa.Error(nvae);
            // Outside backtracking, this exception ends the prediction and passes control to the
            // rule's error handling.
            throw nvae;
        }

		/// <summary>
		/// Serves decision 481. Two states need predicates; synpred97 guards state 2 and synpred98
		/// guards state 3.
		/// </summary>
		private int SpecialStateTransition481(DFA dfa, int s, IIntStream _input) 
		{
			// Same cast as in the other methods; the stream must be a token stream for LA, Index
			// and Seek to mean token positions.
			ITokenStream input = (ITokenStream) _input;
			// The entry state is kept for the exception, because s is reassigned below.
			int _s = s;
            switch ( s )
            {
               	case 0 : 
                   	int LA481_15 = input.LA(1);
                   	 
                   	int index481_15 = input.Index;
                   	// Rewinds to the decision's mark so that synpred97 and synpred98 trial-parse
                   	// from where the decision began.
                   	input.Rewind();
                   	s = -1;
                   	// LPAREN is tested first and picks 1 without a trial parse. A SELECT-range
                   	// token picks 2 only if synpred97 succeeds. Token type 8 picks 3 only if
                   	// synpred98 succeeds. The wide token list picks 4 without a predicate. A
                   	// SELECT-range token whose trial parse fails gets 4 only if that wide list
                   	// also contains it; otherwise s stays -1.
                   	if ( (LA481_15 == LPAREN) ) { s = 1; }
                   	else if ( ((LA481_15 >= SELECT && LA481_15 <= SELECTBLOB)) && (EvaluatePredicate(synpred97_GenericSQL_fragment)) ) { s = 2; }
                   	else if ( (LA481_15 == 8) && (EvaluatePredicate(synpred98_GenericSQL_fragment)) ) { s = 3; }
                   	else if ( (LA481_15 == 5 || LA481_15 == 9 || LA481_15 == AT || (LA481_15 >= CASE && LA481_15 <= CHECK) || LA481_15 == COLON || LA481_15 == CONCAT || (LA481_15 >= CONNECT_BY_ROOT && LA481_15 <= CONVERT) || (LA481_15 >= CURRENT && LA481_15 <= CURSOR) || (LA481_15 >= DATE && LA481_15 <= DECODE) || LA481_15 == DESC || (LA481_15 >= DISTINCT && LA481_15 <= DISTINCTROW) || LA481_15 == DynamicIdentifier || (LA481_15 >= EXEC && LA481_15 <= EXTRACT) || LA481_15 == 70 || LA481_15 == FOR || LA481_15 == 87 || LA481_15 == KEY || (LA481_15 >= LCURLY && LA481_15 <= LEFT) || LA481_15 == LSQUARE || LA481_15 == 116 || LA481_15 == 118 || LA481_15 == NAME || (LA481_15 >= NO && LA481_15 <= NOCYCLE) || (LA481_15 >= NOMBRE && LA481_15 <= NOT) || (LA481_15 >= NULL && LA481_15 <= NULLS) || LA481_15 == 149 || LA481_15 == 151 || LA481_15 == 153 || LA481_15 == READ || (LA481_15 >= RIGHT && LA481_15 <= ROW) || LA481_15 == START || (LA481_15 >= TIME && LA481_15 <= TRY_CAST) || LA481_15 == USER || LA481_15 == VALUE || LA481_15 == WITH || (LA481_15 >= XMLAGG && LA481_15 <= XMLTRANSFORM) || LA481_15 == YES) ) { s = 4; }
                   
                   	// Returns the stream to the lookahead position recorded before the Rewind.
                   	input.Seek(index481_15);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 1 : 
                   	int LA481_18 = input.LA(1);
                   	 
                   	int index481_18 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// State 1 always resolves: synpred97 succeeding gives 2, and anything else
                   	// gives 4. The next token's value does not affect the choice.
                   	if ( (EvaluatePredicate(synpred97_GenericSQL_fragment)) ) { s = 2; }
                   	else if ( (true) ) { s = 4; }
                   
                   	input.Seek(index481_18);
                   	if ( s >= 0 ) return s;
                   	break;
            }
            // Same backtracking rule as in decision 475: the trial parse is marked failed and
            // nothing is thrown.
            if (state.backtracking > 0) {state.failed = true; return -1;}
            NoViableAltException nvae =
                new NoViableAltException(dfa.Description, 481, _s, input);
            dfa.Error(nvae);
            throw nvae;
        }

		/// <summary>
		/// Serves decision 483. It has a single special state, and that state has only one outcome.
		/// </summary>
		private int SpecialStateTransition483(DFA dfa, int s, IIntStream _input) 
		{
			ITokenStream input = (ITokenStream) _input;
			int _s = s;
            switch ( s )
            {
               	case 0 : 
                   	int LA483_20 = input.LA(1);
                   	 
                   	// The position is still saved and restored even though no predicate runs, so
                   	// the stream is left where the DFA expects it.
                   	int index483_20 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// State 0 always resolves to 1, whatever the next token is, so the earlier -1
                   	// never survives here.
                   	s = 1;
                    
                   	// Seeking back is still needed because Rewind moved the stream to the mark.
                   	input.Seek(index483_20);
                   	if ( s >= 0 ) return s;
                   	break;
            }
            // Reached only for states other than 0, because state 0 always returns.
            if (state.backtracking > 0) {state.failed = true; return -1;}
            NoViableAltException nvae =
                new NoViableAltException(dfa.Description, 483, _s, input);
            // Reports the failure through the DFA before throwing, naming decision 483 and the
            // entry state.
            dfa.Error(nvae);
            throw nvae;
        }

		/// <summary>
		/// Serves decision 489. Its tests and target states match decision 475 one for one, but
		/// every trial parse uses synpred100, so a change to one chain usually needs the same
		/// change in the other.
		/// </summary>
		private int SpecialStateTransition489(DFA dfa, int s, IIntStream _input) 
		{
			ITokenStream input = (ITokenStream) _input;
			int _s = s;
            switch ( s )
            {
               	case 0 : 
                   	int LA489_8 = input.LA(1);
                   	 
                   	int index489_8 = input.Index;
                   	// Rewinds so that synpred100 trial-parses from the start of the decision
                   	// rather than from the current token.
                   	input.Rewind();
                   	s = -1;
                   	// As in decision 475, ISOLATION and NOMBRE pick 28 with no predicate. Each
                   	// other token picks its own state from 30 to 61 only when synpred100 succeeds.
                   	// For example, ON with a successful synpred100 gives 61; with a failed one, s
                   	// stays -1.
                   	if ( (LA489_8 == ISOLATION || LA489_8 == NOMBRE) ) { s = 28; }
                   	else if ( (LA489_8 == CROSS) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 30; }
                   	else if ( (LA489_8 == KEY || LA489_8 == NATURAL) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 31; }
                   	else if ( (LA489_8 == INNER) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 32; }
                   	else if ( (LA489_8 == FULL || LA489_8 == LEFT || LA489_8 == RIGHT) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 33; }
                   	else if ( (LA489_8 == JOIN) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 34; }
                   	else if ( (LA489_8 == OUTER) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 35; }
                   	else if ( (LA489_8 == COMMA) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 36; }
                   	else if ( (LA489_8 == WHERE) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 37; }
                   	else if ( (LA489_8 == CONNECT) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 38; }
                   	else if ( (LA489_8 == GROUP) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 39; }
                   	else if ( (LA489_8 == HAVING) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 40; }
                   	else if ( (LA489_8 == ORDER) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 41; }
                   	else if ( (LA489_8 == OFFSET) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 42; }
                   	else if ( (LA489_8 == TOUTID) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 43; }
                   	else if ( (LA489_8 == FETCH) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 44; }
                   	else if ( (LA489_8 == FOR) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 45; }
                   	else if ( (LA489_8 == COMMIT) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 46; }
                   	else if ( (LA489_8 == OPTION) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 47; }
                   	else if ( (LA489_8 == UNION) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 48; }
                   	else if ( (LA489_8 == INTERSECT) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 49; }
                   	else if ( (LA489_8 == MINUSWORD) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 50; }
                   	else if ( (LA489_8 == EXCEPT) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 51; }
                   	else if ( (LA489_8 == WITH) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 52; }
                   	else if ( (LA489_8 == USING) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 53; }
                   	else if ( (LA489_8 == SEMI) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 54; }
                   	else if ( (LA489_8 == EOF) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 55; }
                   	else if ( ((LA489_8 >= SELECT && LA489_8 <= SELECTBLOB)) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 56; }
                   	else if ( (LA489_8 == RPAREN) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 57; }
                   	else if ( (LA489_8 == SET) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 58; }
                   	else if ( (LA489_8 == RCURLY) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 59; }
                   	else if ( (LA489_8 == FROM) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 60; }
                   	else if ( (LA489_8 == ON) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 61; }
                   
                   	// Restores the lookahead position before returning or before falling through
                   	// to the failure path.
                   	input.Seek(index489_8);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 1 : 
                   	int LA489_9 = input.LA(1);
                   	 
                   	int index489_9 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The token is not consulted: synpred100 decides between 61 and 28, and the
                   	// unconditional else means this state never fails.
                   	if ( (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 61; }
                   	else if ( (true) ) { s = 28; }
                   
                   	input.Seek(index489_9);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 2 : 
                   	int LA489_1 = input.LA(1);
                   	 
                   	int index489_1 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// TOUTID and KEY pick 3 and 4 without a predicate, and the follow-token list
                   	// picks 28 without a predicate. All other tests need synpred100 to succeed,
                   	// and the first test that matches wins.
                   	if ( (LA489_1 == AS) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 1; }
                   	else if ( (LA489_1 == LSQUARE) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 2; }
                   	else if ( (LA489_1 == TOUTID) ) { s = 3; }
                   	else if ( (LA489_1 == KEY) ) { s = 4; }
                   	else if ( (LA489_1 == CONCAT) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 5; }
                   	else if ( (LA489_1 == CASE) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 6; }
                   	else if ( (LA489_1 == TOP) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 7; }
                   	else if ( (LA489_1 == READ) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 8; }
                   	else if ( (LA489_1 == EXTRACT) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 9; }
                   	else if ( (LA489_1 == DECODE) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 10; }
                   	else if ( (LA489_1 == TRIM) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 11; }
                   	else if ( (LA489_1 == VALUE) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 12; }
                   	else if ( (LA489_1 == NAME) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 13; }
                   	else if ( (LA489_1 == NO) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 14; }
                   	else if ( (LA489_1 == YES) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 15; }
                   	else if ( (LA489_1 == DATE) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 16; }
                   	else if ( (LA489_1 == TIME) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 17; }
                   	else if ( (LA489_1 == TIMESTAMP) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 18; }
                   	else if ( (LA489_1 == USER || LA489_1 == START) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 19; }
                   	else if ( (LA489_1 == NULLS) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 20; }
                   	else if ( (LA489_1 == DESC) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 21; }
                   	else if ( (LA489_1 == EXEC) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 22; }
                   	else if ( (LA489_1 == AT) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 23; }
                   	else if ( (LA489_1 == CONTENT) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 24; }
                   	else if ( (LA489_1 == 9) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 25; }
                   	else if ( (LA489_1 == CHECK) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 26; }
                   	else if ( (LA489_1 == CHAINE) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 27; }
                   	else if ( (LA489_1 == EOF || LA489_1 == COMMA || LA489_1 == COMMIT || LA489_1 == CONNECT || LA489_1 == CROSS || LA489_1 == EXCEPT || LA489_1 == FETCH || (LA489_1 >= FOR && LA489_1 <= FULL) || LA489_1 == GROUP || LA489_1 == HAVING || LA489_1 == INNER || LA489_1 == INTERSECT || LA489_1 == JOIN || LA489_1 == LEFT || LA489_1 == MINUSWORD || LA489_1 == NATURAL || (LA489_1 >= OFFSET && LA489_1 <= ON) || LA489_1 == OPTION || (LA489_1 >= ORDER && LA489_1 <= OUTER) || LA489_1 == RCURLY || LA489_1 == RIGHT || LA489_1 == RPAREN || (LA489_1 >= SELECT && LA489_1 <= SEMI) || LA489_1 == SET || LA489_1 == UNION || LA489_1 == USING || (LA489_1 >= WHERE && LA489_1 <= WITH)) ) { s = 28; }
                   	else if ( (LA489_1 == DynamicIdentifier) && (EvaluatePredicate(synpred100_GenericSQL_fragment)) ) { s = 29; }
                   
                   	// Undoes the Rewind and any predicate movement, so the DFA resumes at the
                   	// token it read.
                   	input.Seek(index489_1);
                   	if ( s >= 0 ) return s;
                   	break;
            }
            // During a trial parse, failure is signalled through state.failed and a -1 return
            // instead of an exception.
            if (state.backtracking > 0) {state.failed = true; return -1;}
            NoViableAltException nvae =
                new NoViableAltException(dfa.Description, 489, _s, input);
            dfa.Error(nvae);
            throw nvae;
        }

		/// <summary>
		/// Serves decision 493, which has the same shape as decision 483: one special state that
		/// always yields 1.
		/// </summary>
		private int SpecialStateTransition493(DFA dfa, int s, IIntStream _input) 
		{
			ITokenStream input = (ITokenStream) _input;
			int _s = s;
            switch ( s )
            {
               	case 0 : 
                   	int LA493_20 = input.LA(1);
                   	 
                   	// Records the position so that the Seek below can undo the Rewind.
                   	int index493_20 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Forces state 1 for state 0 regardless of the token, so this state never
                   	// fails.
                   	s = 1;
                    
                   	input.Seek(index493_20);
                   	if ( s >= 0 ) return s;
                   	break;
            }
            // Reached only for states other than 0; it throws, or returns -1 while backtracking.
            if (state.backtracking > 0) {state.failed = true; return -1;}
            NoViableAltException nvae =
                new NoViableAltException(dfa.Description, 493, _s, input);
            // Reports the failure through the DFA before throwing, naming decision 493 and the
            // entry state.
            dfa.Error(nvae);
            throw nvae;
        }

		#endregion
	}
}
