/*
 * Picks the next state of prediction DFA 261 in those states whose outgoing edge can't come from a
 * plain table lookup and has to be worked out in code: a test of the next token type, a
 * speculative syntactic predicate, or both. Every case uses the same order: read the next token
 * type, save the stream index, rewind to the last mark so a predicate can run from there, pick a
 * target state, then seek back so the DFA keeps its own position. The only state shared with the
 * rest of the parser is the token stream position and the backtracking depth and failed flag. A
 * non-negative return is the target state; -1 or a thrown exception means no path fits.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ComponentModel;
using Antlr.Runtime;using IToken = Antlr.Runtime.IToken;				using Hashtable = System.Collections.Hashtable;				using DictionaryEntry = System.Collections.DictionaryEntry;				using ArrayList = System.Collections.ArrayList;				using IList = System.Collections.IList;			
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{



public partial class GenericSQLParser : BaseParser {
    /// <summary>
    /// Takes s, the number of a special state of DFA 261, and returns the state to move to. State 0
    /// branches on the next token type and has one predicated edge. States 1 to 66 branch only on
    /// synpred69_GenericSQL_fragment and choose between 311 and 156. For example, s = 0 with
    /// DISTINCT next returns 2 without running any predicate, while s = 12 returns 311 when the
    /// predicate matches and 156 when it doesn't.
    /// </summary>
    private int SpecialStateTransition261(DFA dfa, int s, IIntStream _input) //DFA261
    {
    	// The DFA passes a general IIntStream, and the calls below need the ITokenStream view of
    	// the same object. The cast throws InvalidCastException if the stream is not a token
    	// stream.
    	ITokenStream input = (ITokenStream)_input;
    	// s is overwritten with the chosen target below, so the entry state is copied here first.
    	// Only this copy reaches the NoViableAltException, which then reports the state where
    	// prediction got stuck rather than -1.
    	int _s = s;
        // Each case section declares its own uniquely named locals because a C# switch block is a
        // single declaration space, so two sections can't both declare a local with the same name.
        // Sections that pick a state return directly. Any section that leaves s at -1 breaks out
        // to the shared failure code after the switch.
        switch ( s )
        {
               	// State 0 is the only state here that can leave s at -1. It dispatches on the type
               	// of the next token through a chain of tests, and a token type that none of them
               	// lists leaves s at -1. Only the first test has a predicate: FROM is accepted only
               	// when synpred68_GenericSQL_fragment matches from the mark. No other test lists
               	// FROM, so a FROM that fails the predicate ends in the failure path.
               	case 0 : 
                   	// LA(1) is read before the rewind, so the tested token is the one at the DFA's
                   	// current position, not the one at the mark. A few tests compare against
                   	// literal token numbers such as 5 and 9 instead of named constants; they are
                   	// matched by equality exactly like the named ones.
                   	int LA261_306 = input.LA(1);
                   	
                   	 
                   	// The current index is saved because the predicate on FROM may consume tokens
                   	// while it runs. The Seek below needs this value to put the stream back
                   	// exactly where the DFA was.
                   	int index261_306 = input.Index;
                   	// Rewind moves the stream back to its most recent mark, so
                   	// synpred68_GenericSQL_fragment sees the input from that point. It runs before
                   	// every test, even when the next token isn't FROM and no predicate runs, so
                   	// the Seek below is always needed to undo it.
                   	input.Rewind();
                   	// -1 means no edge has been chosen yet. It stays only when no test below
                   	// matches, for example when the next token is FROM and the predicate fails, or
                   	// when the token type is absent from the chain.
                   	s = -1;
                   	// The && checks the token type first, so the speculative parse runs only when
                   	// the next token really is FROM. Every other branch is a plain comparison
                   	// against the saved type. Some branches send several types to one target: CAST
                   	// or TRY_CAST to 21, USER or START to 49, XMLPARSE or XMLSERIALIZE to 31. The
                   	// chain ends with MUL going to 67.
                   	if ( (LA261_306 == FROM) && (EvaluatePredicate(synpred68_GenericSQL_fragment))) { s = 1; }
                   		
                   	else if ( (LA261_306 == DISTINCT) ) { s = 2; }
                   		
                   	else if ( (LA261_306 == MINUS) ) { s = 3; }
                   		
                   	else if ( (LA261_306 == PLUS) ) { s = 4; }
                   		
                   	else if ( (LA261_306 == NOT) ) { s = 5; }
                   		
                   	else if ( (LA261_306 == DISTINCTROW) ) { s = 6; }
                   		
                   	else if ( (LA261_306 == 5) ) { s = 7; }
                   		
                   	else if ( (LA261_306 == CONNECT_BY_ROOT) ) { s = 8; }
                   		
                   	else if ( (LA261_306 == NOCYCLE) ) { s = 9; }
                   		
                   	else if ( (LA261_306 == PRIOR) ) { s = 10; }
                   		
                   	else if ( (LA261_306 == CASE) ) { s = 11; }
                   		
                   	else if ( (LA261_306 == DECODE) ) { s = 12; }
                   		
                   	else if ( (LA261_306 == EXTRACT) ) { s = 13; }
                   		
                   	else if ( (LA261_306 == COLON) ) { s = 14; }
                   		
                   	else if ( (LA261_306 == TOUTID) ) { s = 15; }
                   		
                   	else if ( (LA261_306 == FALSE) ) { s = 16; }
                   		
                   	else if ( (LA261_306 == TRUE) ) { s = 17; }
                   		
                   	else if ( (LA261_306 == NULL) ) { s = 18; }
                   		
                   	else if ( (LA261_306 == NOMBRE) ) { s = 19; }
                   		
                   	else if ( (LA261_306 == CURRENT) ) { s = 20; }
                   		
                   	else if ( (LA261_306 == CAST || LA261_306 == TRY_CAST) ) { s = 21; }
                   		
                   	else if ( (LA261_306 == TRIM) ) { s = 22; }
                   		
                   	else if ( (LA261_306 == CONVERT) ) { s = 23; }
                   		
                   	else if ( (LA261_306 == QUESTION) ) { s = 24; }
                   		
                   	else if ( (LA261_306 == IF) ) { s = 25; }
                   		
                   	else if ( (LA261_306 == FOR) ) { s = 26; }
                   		
                   	else if ( (LA261_306 == XMLAGG) ) { s = 27; }
                   		
                   	else if ( (LA261_306 == XMLELEMENT || LA261_306 == XMLPI) ) { s = 28; }
                   		
                   	else if ( (LA261_306 == 221 || LA261_306 == 223 || LA261_306 == 225 || LA261_306 == 231 || LA261_306 == XMLTRANSFORM) ) { s = 29; }
                   		
                   	else if ( (LA261_306 == XMLCDATA || LA261_306 == XMLCOMMENT) ) { s = 30; }
                   		
                   	else if ( (LA261_306 == XMLPARSE || LA261_306 == XMLSERIALIZE) ) { s = 31; }
                   		
                   	else if ( (LA261_306 == XMLQUERY) ) { s = 32; }
                   		
                   	else if ( (LA261_306 == XMLROOT) ) { s = 33; }
                   		
                   	else if ( (LA261_306 == XMLTABLE) ) { s = 34; }
                   		
                   	else if ( (LA261_306 == XMLATTRIBUTES) ) { s = 35; }
                   		
                   	else if ( (LA261_306 == XMLGEN) ) { s = 36; }
                   		
                   	else if ( (LA261_306 == DynamicIdentifier) ) { s = 37; }
                   		
                   	else if ( (LA261_306 == KEY) ) { s = 38; }
                   		
                   	else if ( (LA261_306 == CONCAT) ) { s = 39; }
                   		
                   	else if ( (LA261_306 == TOP) ) { s = 40; }
                   		
                   	else if ( (LA261_306 == READ) ) { s = 41; }
                   		
                   	else if ( (LA261_306 == VALUE) ) { s = 42; }
                   		
                   	else if ( (LA261_306 == NAME) ) { s = 43; }
                   		
                   	else if ( (LA261_306 == NO) ) { s = 44; }
                   		
                   	else if ( (LA261_306 == YES) ) { s = 45; }
                   		
                   	else if ( (LA261_306 == DATE) ) { s = 46; }
                   		
                   	else if ( (LA261_306 == TIME) ) { s = 47; }
                   		
                   	else if ( (LA261_306 == TIMESTAMP) ) { s = 48; }
                   		
                   	else if ( (LA261_306 == USER || LA261_306 == START) ) { s = 49; }
                   		
                   	else if ( (LA261_306 == NULLS) ) { s = 50; }
                   		
                   	else if ( (LA261_306 == DESC) ) { s = 51; }
                   		
                   	else if ( (LA261_306 == EXEC) ) { s = 52; }
                   		
                   	else if ( (LA261_306 == AT) ) { s = 53; }
                   		
                   	else if ( (LA261_306 == CONTENT) ) { s = 54; }
                   		
                   	else if ( (LA261_306 == 9) ) { s = 55; }
                   		
                   	else if ( (LA261_306 == CHECK) ) { s = 56; }
                   		
                   	else if ( (LA261_306 == WITH) ) { s = 57; }
                   		
                   	else if ( (LA261_306 == CURSOR) ) { s = 58; }
                   		
                   	else if ( (LA261_306 == EXISTS) ) { s = 59; }
                   		
                   	else if ( (LA261_306 == LCURLY) ) { s = 60; }
                   		
                   	else if ( (LA261_306 == LPAREN) ) { s = 61; }
                   		
                   	else if ( (LA261_306 == LSQUARE) ) { s = 62; }
                   		
                   	else if ( (LA261_306 == CHAINE) ) { s = 63; }
                   		
                   	else if ( (LA261_306 == LEFT) ) { s = 64; }
                   		
                   	else if ( (LA261_306 == RIGHT) ) { s = 65; }
                   		
                   	else if ( (LA261_306 == ROW) ) { s = 66; }
                   		
                   	else if ( (LA261_306 == MUL) ) { s = 67; }
                   	
                   	 
                   	// Restores the position saved before the rewind whichever branch was taken.
                   	// Any tokens the predicate consumed are given back, and the DFA reads on from
                   	// where it stood when it entered state 0.
                   	input.Seek(index261_306);
                   	// Any target from 1 to 67 is returned at once. s is still -1 only when nothing
                   	// matched, and then control falls to the break and the failure handling.
                   	if ( s >= 0 ) return s;
                   	// Reached only with s = -1 and the stream already restored by Seek, so the
                   	// failure code after the switch reports the error at the DFA's own position.
                   	break;

               	// States 1 through 66 share one pattern: the choice doesn't depend on the next
               	// token, only on whether synpred69_GenericSQL_fragment matches from the mark. A
               	// match selects 311 and a mismatch selects 156, so these states always produce a
               	// target and never reach the failure code.
               	case 1 : 
                   	// The token type is read here just as in state 0, but the selection below
                   	// looks only at the predicate.
                   	int LA261_308 = input.LA(1);
                   	
                   	 
                   	// Index must be taken before rewinding. Rewind itself moves the stream, so
                   	// reading Index afterwards would capture the mark position, and the later Seek
                   	// would throw away the DFA's progress.
                   	int index261_308 = input.Index;
                   	// The predicate has to start at the mark, not at the DFA's current token, so
                   	// that it judges the same stretch of input the whole decision began on.
                   	input.Rewind();
                   	s = -1;
                   	// Testing the predicate first gives 311 priority, and the always-true fallback
                   	// that follows makes 156 the default. Example: if the speculative parse
                   	// matches, 311 is chosen and the fallback is never evaluated; if it doesn't
                   	// match, the fallback supplies 156.
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	// Seek undoes both the rewind and whatever the predicate consumed, leaving the
                   	// stream at the index saved above before the target is handed back.
                   	input.Seek(index261_308);
                   	// Always taken here, since both branches above set s to a non-negative state.
                   	if ( s >= 0 ) return s;
                   	// Control can't get here, because the fallback above always sets s. C# still
                   	// needs the break, since the compiler can't prove that the conditional return
                   	// always runs, and a section must not fall through.
                   	break;

               	case 2 : 
                   	int LA261_316 = input.LA(1);
                   	
                   	 
                   	int index261_316 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_316);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Worked trace: say the DFA entered state 3 with Index 14 and the last mark at 10.
               	// Rewind moves to 10 and the predicate runs from there, perhaps advancing to 18.
               	// Seek returns to 14, and the method returns 311 or 156.
               	case 3 : 
                   	int LA261_324 = input.LA(1);
                   	
                   	 
                   	int index261_324 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_324);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 4 : 
                   	int LA261_332 = input.LA(1);
                   	
                   	 
                   	int index261_332 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_332);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Which of states 1 to 66 was entered has no effect on the outcome, since each
               	// returns the same pair of targets. A change to the predicate or to either target
               	// therefore has to be made in every one of these sections.
               	case 5 : 
                   	int LA261_340 = input.LA(1);
                   	
                   	 
                   	int index261_340 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_340);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 6 : 
                   	int LA261_348 = input.LA(1);
                   	
                   	 
                   	int index261_348 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_348);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 7 : 
                   	int LA261_356 = input.LA(1);
                   	
                   	 
                   	int index261_356 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_356);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 8 : 
                   	int LA261_364 = input.LA(1);
                   	
                   	 
                   	int index261_364 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	// Seeking to the saved index, instead of stopping at the mark, matters because
                   	// the DFA has already read tokens beyond the mark. Leaving the stream at the
                   	// mark would make it treat those tokens as the next input again.
                   	input.Seek(index261_364);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 9 : 
                   	int LA261_372 = input.LA(1);
                   	
                   	 
                   	int index261_372 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_372);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 10 : 
                   	int LA261_380 = input.LA(1);
                   	
                   	 
                   	int index261_380 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_380);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 11 : 
                   	int LA261_388 = input.LA(1);
                   	
                   	 
                   	int index261_388 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_388);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 12 : 
                   	int LA261_396 = input.LA(1);
                   	
                   	 
                   	int index261_396 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_396);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 13 : 
                   	int LA261_404 = input.LA(1);
                   	
                   	 
                   	int index261_404 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_404);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 14 : 
                   	int LA261_412 = input.LA(1);
                   	
                   	 
                   	int index261_412 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Because the fallback condition is the constant true, this section can't
                   	// leave s at -1. State 14 therefore never raises NoViableAltException and
                   	// never sets state.failed, whatever the backtracking depth.
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_412);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 15 : 
                   	int LA261_420 = input.LA(1);
                   	
                   	 
                   	int index261_420 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_420);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 16 : 
                   	int LA261_428 = input.LA(1);
                   	
                   	 
                   	int index261_428 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_428);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 17 : 
                   	int LA261_436 = input.LA(1);
                   	
                   	 
                   	int index261_436 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_436);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 18 : 
                   	int LA261_444 = input.LA(1);
                   	
                   	 
                   	int index261_444 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_444);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 19 : 
                   	int LA261_452 = input.LA(1);
                   	
                   	 
                   	int index261_452 = input.Index;
                   	input.Rewind();
                   	// Resetting s discards the incoming state number 19, so a leftover value can
                   	// never be mistaken for a chosen target; _s still holds the entry state for
                   	// error reporting.
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_452);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 20 : 
                   	int LA261_460 = input.LA(1);
                   	
                   	 
                   	int index261_460 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_460);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 21 : 
                   	int LA261_468 = input.LA(1);
                   	
                   	 
                   	int index261_468 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_468);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 22 : 
                   	int LA261_476 = input.LA(1);
                   	
                   	 
                   	int index261_476 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_476);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 23 : 
                   	int LA261_484 = input.LA(1);
                   	
                   	 
                   	int index261_484 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_484);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 24 : 
                   	int LA261_492 = input.LA(1);
                   	
                   	 
                   	int index261_492 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_492);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 25 : 
                   	int LA261_500 = input.LA(1);
                   	
                   	 
                   	int index261_500 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The predicate runs afresh from the mark on every entry into this state. This
                   	// section keeps no result between calls, so any reuse of earlier outcomes can
                   	// only come from inside EvaluatePredicate.
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_500);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 26 : 
                   	int LA261_508 = input.LA(1);
                   	
                   	 
                   	int index261_508 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_508);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 27 : 
                   	int LA261_516 = input.LA(1);
                   	
                   	 
                   	int index261_516 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_516);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 28 : 
                   	int LA261_524 = input.LA(1);
                   	
                   	 
                   	int index261_524 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Trace with a failing predicate: the condition is false, the fallback sets s
                   	// = 156, Seek restores the saved index, and 156 is returned.
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_524);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 29 : 
                   	int LA261_532 = input.LA(1);
                   	
                   	 
                   	int index261_532 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_532);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 30 : 
                   	int LA261_540 = input.LA(1);
                   	
                   	 
                   	int index261_540 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_540);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 31 : 
                   	int LA261_548 = input.LA(1);
                   	
                   	 
                   	int index261_548 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_548);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 32 : 
                   	int LA261_556 = input.LA(1);
                   	
                   	 
                   	int index261_556 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The values 311 and 156 are DFA states, not grammar alternatives. The caller
                   	// continues prediction from whichever state is returned.
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_556);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 33 : 
                   	int LA261_564 = input.LA(1);
                   	
                   	 
                   	int index261_564 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_564);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 34 : 
                   	int LA261_572 = input.LA(1);
                   	
                   	 
                   	int index261_572 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_572);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 35 : 
                   	int LA261_580 = input.LA(1);
                   	
                   	 
                   	int index261_580 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_580);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 36 : 
                   	int LA261_588 = input.LA(1);
                   	
                   	 
                   	int index261_588 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	// Seek must run before the return below. Returning first would leave the
                   	// stream at the mark or wherever the predicate stopped, and the DFA would
                   	// continue from the wrong token.
                   	input.Seek(index261_588);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 37 : 
                   	int LA261_596 = input.LA(1);
                   	
                   	 
                   	int index261_596 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_596);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 38 : 
                   	int LA261_604 = input.LA(1);
                   	
                   	 
                   	int index261_604 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_604);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 39 : 
                   	int LA261_612 = input.LA(1);
                   	
                   	 
                   	int index261_612 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_612);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 40 : 
                   	int LA261_620 = input.LA(1);
                   	
                   	 
                   	int index261_620 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_620);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 41 : 
                   	int LA261_628 = input.LA(1);
                   	
                   	 
                   	int index261_628 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_628);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 42 : 
                   	int LA261_636 = input.LA(1);
                   	
                   	 
                   	int index261_636 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_636);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 43 : 
                   	int LA261_644 = input.LA(1);
                   	
                   	 
                   	int index261_644 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_644);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 44 : 
                   	int LA261_652 = input.LA(1);
                   	
                   	 
                   	int index261_652 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_652);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Like every section from 1 onward, this one touches neither state.backtracking
               	// nor state.failed. Those flags are consulted only by the failure code after the
               	// switch, which this state can't reach.
               	case 45 : 
                   	int LA261_660 = input.LA(1);
                   	
                   	 
                   	int index261_660 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_660);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 46 : 
                   	int LA261_668 = input.LA(1);
                   	
                   	 
                   	int index261_668 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_668);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 47 : 
                   	int LA261_676 = input.LA(1);
                   	
                   	 
                   	int index261_676 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_676);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 48 : 
                   	int LA261_684 = input.LA(1);
                   	
                   	 
                   	int index261_684 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_684);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 49 : 
                   	int LA261_692 = input.LA(1);
                   	
                   	 
                   	int index261_692 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Swapping these two branches would make 156 win every time, because the
                   	// constant-true test would be checked first and the predicate would never be
                   	// tried.
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_692);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 50 : 
                   	int LA261_700 = input.LA(1);
                   	
                   	 
                   	int index261_700 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_700);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 51 : 
                   	int LA261_708 = input.LA(1);
                   	
                   	 
                   	int index261_708 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_708);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 52 : 
                   	int LA261_716 = input.LA(1);
                   	
                   	 
                   	int index261_716 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_716);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 53 : 
                   	int LA261_724 = input.LA(1);
                   	
                   	 
                   	int index261_724 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_724);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 54 : 
                   	int LA261_732 = input.LA(1);
                   	
                   	 
                   	int index261_732 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_732);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 55 : 
                   	int LA261_740 = input.LA(1);
                   	
                   	 
                   	int index261_740 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_740);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 56 : 
                   	int LA261_748 = input.LA(1);
                   	
                   	 
                   	int index261_748 = input.Index;
                   	// Rewind goes back to the mark without releasing it, so later states of the
                   	// same decision can rewind to that same mark again.
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_748);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 57 : 
                   	int LA261_756 = input.LA(1);
                   	
                   	 
                   	int index261_756 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_756);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 58 : 
                   	int LA261_764 = input.LA(1);
                   	
                   	 
                   	int index261_764 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_764);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 59 : 
                   	int LA261_772 = input.LA(1);
                   	
                   	 
                   	int index261_772 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_772);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 60 : 
                   	int LA261_780 = input.LA(1);
                   	
                   	 
                   	int index261_780 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_780);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 61 : 
                   	int LA261_788 = input.LA(1);
                   	
                   	 
                   	int index261_788 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_788);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 62 : 
                   	int LA261_796 = input.LA(1);
                   	
                   	 
                   	int index261_796 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_796);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 63 : 
                   	int LA261_804 = input.LA(1);
                   	
                   	 
                   	int index261_804 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_804);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 64 : 
                   	int LA261_812 = input.LA(1);
                   	
                   	 
                   	int index261_812 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	// After Seek the position equals the index saved above. For example, entering
                   	// at 20 leaves the stream at 20, whether the predicate advanced to 27 or
                   	// stopped at the mark.
                   	input.Seek(index261_812);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 65 : 
                   	int LA261_820 = input.LA(1);
                   	
                   	 
                   	int index261_820 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_820);
                   	if ( s >= 0 ) return s;
                   	break;

               	// State 66 is the last special state handled here. A state number outside 0 to 66
               	// matches no case, passes the switch with s unchanged and goes straight to the
               	// failure code, which reports that number as the stuck state.
               	case 66 : 
                   	int LA261_828 = input.LA(1);
                   	
                   	 
                   	int index261_828 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred69_GenericSQL_fragment)) ) { s = 311; }
                   	else if ( (true) ) { s = 156; }
                   	 
                   	input.Seek(index261_828);
                   	// Returning here ends the method for state 66 before the failure code. Only
                   	// state 0 with an unmatched token and unlisted state numbers get past the
                   	// switch.
                   	if ( s >= 0 ) return s;
                   	break;
        }
        // While backtracking, a failed prediction reports no error. Setting state.failed and
        // returning -1 lets the enclosing speculative parse see the failure and give up that
        // alternative without an error being raised for input that was only being tried.
        if (state.backtracking > 0) {state.failed = true; return -1;}
        // Outside backtracking the failure is real. The exception carries the DFA's description,
        // decision number 261, the entry state _s, and the stream, whose position Seek has already
        // restored in state 0.
        NoViableAltException nvae261 =
            new NoViableAltException(dfa.Description, 261, _s, input);
        // The DFA's error hook gets the exception before it is thrown, so every failure of this
        // decision outside backtracking passes through dfa.Error.
        dfa.Error(nvae261);
        // Throwing rather than returning -1 means the caller never sees a negative state outside
        // backtracking; it has to handle the exception instead.
        throw nvae261;
    }
}
}
