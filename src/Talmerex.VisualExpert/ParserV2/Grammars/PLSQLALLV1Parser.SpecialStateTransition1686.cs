/*
 * Settles one ambiguous point in the PL/SQL grammar by testing semantic predicates in the special
 * states of prediction decision 1686. ANTLR's DFA prediction calls SpecialStateTransition1686 with
 * a state number from 0 to 429. In each state the method saves the scan position, rewinds to the
 * mark where the decision began, and tests isTableAliasWithKey first. If that fails, it either
 * takes an unconditional fallback or tests isTableAlias. It then seeks back and returns the chosen
 * target state. Only the states guarded by isTableAlias can fall through; a fall-through marks a
 * backtracking attempt as failed and returns -1, or otherwise reports and throws a
 * NoViableAltException.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using System;
using System.Collections.Generic;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

public partial class PLSQLALLV1Parser : BaseParser
{
	/// <summary>
	/// Returns the next state for special state s of decision 1686, using predicates that the
	/// transition tables cannot express. The result is the value of LESS_THAN_OR_EQUALS_OP or
	/// COLON, used directly as the next state number. It returns -1 only while backtracking.
	/// Outside backtracking, a state where no predicate passes, or an s outside 0 to 429, ends in a
	/// thrown NoViableAltException. Every path that reaches a Seek leaves the stream at the
	/// position it had on entry.
	/// </summary>
	private int SpecialStateTransition1686(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
	{
			// The stream arrives as the general IIntStream of the DFA interface, but Index,
			// Rewind, Seek and the predicates need the token view. Callers must pass an
			// ITokenStream, because as yields null for any other type.
			ITokenStream input = _input as ITokenStream;
		// The original state number is kept because every case overwrites s with -1 before
		// testing, and the exception at the end must name the state where prediction stalled. For
		// example, entering with s = 31 and failing both predicates leaves s = -1 but _s = 31.
		int _s = s;
		// Each case handles one special state. A value outside 0 to 429 matches no case and goes
		// straight to the failure code after the switch.
		switch ( s )
		{

				// State 0 shows the pattern every state follows. Its locals carry suffix 588, and
				// each state k uses suffix 588 plus k, so state 429 uses 1017.
				case 0:
					// LA(1) only peeks: it returns the next token's type and leaves the position
					// unchanged, so the Index saved next is the same as before this call.
					int LA1686_588 = input.LA(1);



					// Saves where the DFA scan currently stands so it can be restored once the
					// predicates have run from the decision's start.
					int index1686_588 = input.Index;
					// Rewind without an argument returns to the most recent mark, which ANTLR's
					// DFA prediction sets where the decision began. The predicates therefore judge
					// the tokens from that start rather than from wherever the scan has reached;
					// without this step, isTableAliasWithKey would examine the wrong token.
					input.Rewind();
					// -1 means that no target has been chosen yet. It survives only if every
					// predicate in the chain fails, and it is the value the check after Seek
					// tests.
					s = -1;
					// The order matters. isTableAliasWithKey is tested first, so an input that
					// satisfies it goes to LESS_THAN_OR_EQUALS_OP even if the fallback would also
					// accept it. Here the fallback condition is the literal true, so s always ends
					// non-negative in state 0.
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					// Restores the saved scan position so the DFA resumes where it stood. Without
					// it, the stream would be left at the decision start after the Rewind above.
					input.Seek(index1686_588);
					// Any non-negative choice leaves the method here. For example, when
					// isTableAliasWithKey holds, the caller receives the value of
					// LESS_THAN_OR_EQUALS_OP as its next state.
					if ( s >= 0 ) return s;
					// This break is reached only with s still -1 and leads to the failure code
					// after the switch. State 0 always returns before it.
					break;
				// State 1 always returns; COLON is its unconditional fallback.
				case 1:
					int LA1686_589 = input.LA(1);



					int index1686_589 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_589);
					if ( s >= 0 ) return s;
					break;
				// State 2 (590): only isTableAliasWithKey can steer it away from COLON.
				case 2:
					int LA1686_590 = input.LA(1);



					int index1686_590 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_590);
					if ( s >= 0 ) return s;
					break;
				// State 3: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 3:
					int LA1686_591 = input.LA(1);



					int index1686_591 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_591);
					if ( s >= 0 ) return s;
					break;
				// State 4, locals suffixed 592: same unconditional two-way choice as state 0.
				case 4:
					int LA1686_592 = input.LA(1);



					int index1686_592 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_592);
					if ( s >= 0 ) return s;
					break;
				// State 5 never leaves s at -1, because its fallback branch is true.
				case 5:
					int LA1686_593 = input.LA(1);



					int index1686_593 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_593);
					if ( s >= 0 ) return s;
					break;
				// State 6, suffix 594: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise COLON.
				case 6:
					int LA1686_594 = input.LA(1);



					int index1686_594 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_594);
					if ( s >= 0 ) return s;
					break;
				// State 7 always returns; COLON is its unconditional fallback.
				case 7:
					int LA1686_595 = input.LA(1);



					int index1686_595 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_595);
					if ( s >= 0 ) return s;
					break;
				// State 8 (596): only isTableAliasWithKey can steer it away from COLON.
				case 8:
					int LA1686_596 = input.LA(1);



					int index1686_596 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_596);
					if ( s >= 0 ) return s;
					break;
				// State 9: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 9:
					int LA1686_597 = input.LA(1);



					int index1686_597 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_597);
					if ( s >= 0 ) return s;
					break;
				// State 10, locals suffixed 598: same unconditional two-way choice as state 0.
				case 10:
					int LA1686_598 = input.LA(1);



					int index1686_598 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_598);
					if ( s >= 0 ) return s;
					break;
				// State 11 never leaves s at -1, because its fallback branch is true.
				case 11:
					int LA1686_599 = input.LA(1);



					int index1686_599 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_599);
					if ( s >= 0 ) return s;
					break;
				// State 12, suffix 600: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise COLON.
				case 12:
					int LA1686_600 = input.LA(1);



					int index1686_600 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_600);
					if ( s >= 0 ) return s;
					break;
				// State 13 always returns; COLON is its unconditional fallback.
				case 13:
					int LA1686_601 = input.LA(1);



					int index1686_601 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_601);
					if ( s >= 0 ) return s;
					break;
				// State 14 (602): only isTableAliasWithKey can steer it away from COLON.
				case 14:
					int LA1686_602 = input.LA(1);



					int index1686_602 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_602);
					if ( s >= 0 ) return s;
					break;
				// State 15: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 15:
					int LA1686_603 = input.LA(1);



					int index1686_603 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_603);
					if ( s >= 0 ) return s;
					break;
				// State 16, locals suffixed 604: same unconditional two-way choice as state 0.
				case 16:
					int LA1686_604 = input.LA(1);



					int index1686_604 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_604);
					if ( s >= 0 ) return s;
					break;
				// State 17 never leaves s at -1, because its fallback branch is true.
				case 17:
					int LA1686_605 = input.LA(1);



					int index1686_605 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_605);
					if ( s >= 0 ) return s;
					break;
				// State 18, suffix 606: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise COLON.
				case 18:
					int LA1686_606 = input.LA(1);



					int index1686_606 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_606);
					if ( s >= 0 ) return s;
					break;
				// State 19 always returns; COLON is its unconditional fallback.
				case 19:
					int LA1686_607 = input.LA(1);



					int index1686_607 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_607);
					if ( s >= 0 ) return s;
					break;
				// State 20 (608): only isTableAliasWithKey can steer it away from COLON.
				case 20:
					int LA1686_608 = input.LA(1);



					int index1686_608 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_608);
					if ( s >= 0 ) return s;
					break;
				// State 21: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 21:
					int LA1686_609 = input.LA(1);



					int index1686_609 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_609);
					if ( s >= 0 ) return s;
					break;
				// State 22, locals suffixed 610: same unconditional two-way choice as state 0.
				case 22:
					int LA1686_610 = input.LA(1);



					int index1686_610 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_610);
					if ( s >= 0 ) return s;
					break;
				// State 23 never leaves s at -1, because its fallback branch is true.
				case 23:
					int LA1686_611 = input.LA(1);



					int index1686_611 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_611);
					if ( s >= 0 ) return s;
					break;
				// State 24, suffix 612: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise COLON.
				case 24:
					int LA1686_612 = input.LA(1);



					int index1686_612 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_612);
					if ( s >= 0 ) return s;
					break;
				// State 25 always returns; COLON is its unconditional fallback.
				case 25:
					int LA1686_613 = input.LA(1);



					int index1686_613 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_613);
					if ( s >= 0 ) return s;
					break;
				// State 26 (614): only isTableAliasWithKey can steer it away from COLON.
				case 26:
					int LA1686_614 = input.LA(1);



					int index1686_614 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_614);
					if ( s >= 0 ) return s;
					break;
				// State 27: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 27:
					int LA1686_615 = input.LA(1);



					int index1686_615 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_615);
					if ( s >= 0 ) return s;
					break;
				// State 28, locals suffixed 616: same unconditional two-way choice as state 0.
				case 28:
					int LA1686_616 = input.LA(1);



					int index1686_616 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_616);
					if ( s >= 0 ) return s;
					break;
				// State 29 never leaves s at -1, because its fallback branch is true.
				case 29:
					int LA1686_617 = input.LA(1);



					int index1686_617 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_617);
					if ( s >= 0 ) return s;
					break;
				// State 30 (suffix 618) is the last unconditional state before the first guarded
				// one: a keyed alias gives LESS_THAN_OR_EQUALS_OP, anything else COLON.
				case 30:
					int LA1686_618 = input.LA(1);



					int index1686_618 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_618);
					if ( s >= 0 ) return s;
					break;
				// State 31 (suffix 619) is the first state whose COLON branch is guarded:
				// isTableAlias must hold. Unlike states 0 to 30, this state can therefore reach
				// the failure code.
				case 31:
					int LA1686_619 = input.LA(1);



					int index1686_619 = input.Index;
					input.Rewind();
					s = -1;
					// Worked cases: a keyed alias gives LESS_THAN_OR_EQUALS_OP without
					// isTableAlias being called; keyed false with a plain alias true gives COLON;
					// both false leave s at -1.
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (isTableAlias()) ) { s = COLON; }


					// Seek runs before the s test. Even when both predicates fail, the stream is
					// back at the scan position before the failure code builds its exception or
					// signals the backtrack failure.
					input.Seek(index1686_619);
					if ( s >= 0 ) return s;
					// This break is taken when both predicates fail. _s still holds 31, so the
					// exception raised after the switch names state 31.
					break;
				// State 32 (620) returns to an unconditional COLON fallback after guarded state
				// 31.
				case 32:
					int LA1686_620 = input.LA(1);



					int index1686_620 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_620);
					if ( s >= 0 ) return s;
					break;
				// State 33: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 33:
					int LA1686_621 = input.LA(1);



					int index1686_621 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_621);
					if ( s >= 0 ) return s;
					break;
				// State 34, locals suffixed 622: same unconditional two-way choice as state 0.
				case 34:
					int LA1686_622 = input.LA(1);



					int index1686_622 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_622);
					if ( s >= 0 ) return s;
					break;
				// State 35 never leaves s at -1, because its fallback branch is true.
				case 35:
					int LA1686_623 = input.LA(1);



					int index1686_623 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_623);
					if ( s >= 0 ) return s;
					break;
				// State 36, suffix 624: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise COLON.
				case 36:
					int LA1686_624 = input.LA(1);



					int index1686_624 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_624);
					if ( s >= 0 ) return s;
					break;
				// State 37 always returns; COLON is its unconditional fallback.
				case 37:
					int LA1686_625 = input.LA(1);



					int index1686_625 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_625);
					if ( s >= 0 ) return s;
					break;
				// State 38 (626): only isTableAliasWithKey can steer it away from COLON.
				case 38:
					int LA1686_626 = input.LA(1);



					int index1686_626 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_626);
					if ( s >= 0 ) return s;
					break;
				// State 39: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 39:
					int LA1686_627 = input.LA(1);



					int index1686_627 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_627);
					if ( s >= 0 ) return s;
					break;
				// State 40, locals suffixed 628: same unconditional two-way choice as state 0.
				case 40:
					int LA1686_628 = input.LA(1);



					int index1686_628 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_628);
					if ( s >= 0 ) return s;
					break;
				// State 41 never leaves s at -1, because its fallback branch is true.
				case 41:
					int LA1686_629 = input.LA(1);



					int index1686_629 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_629);
					if ( s >= 0 ) return s;
					break;
				// State 42, suffix 630: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise COLON.
				case 42:
					int LA1686_630 = input.LA(1);



					int index1686_630 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_630);
					if ( s >= 0 ) return s;
					break;
				// State 43 always returns; COLON is its unconditional fallback.
				case 43:
					int LA1686_631 = input.LA(1);



					int index1686_631 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_631);
					if ( s >= 0 ) return s;
					break;
				// State 44 (632): only isTableAliasWithKey can steer it away from COLON.
				case 44:
					int LA1686_632 = input.LA(1);



					int index1686_632 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_632);
					if ( s >= 0 ) return s;
					break;
				// State 45: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 45:
					int LA1686_633 = input.LA(1);



					int index1686_633 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_633);
					if ( s >= 0 ) return s;
					break;
				// State 46, locals suffixed 634: same unconditional two-way choice as state 0.
				case 46:
					int LA1686_634 = input.LA(1);



					int index1686_634 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_634);
					if ( s >= 0 ) return s;
					break;
				// State 47 never leaves s at -1, because its fallback branch is true.
				case 47:
					int LA1686_635 = input.LA(1);



					int index1686_635 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_635);
					if ( s >= 0 ) return s;
					break;
				// State 48, suffix 636: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise COLON.
				case 48:
					int LA1686_636 = input.LA(1);



					int index1686_636 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_636);
					if ( s >= 0 ) return s;
					break;
				// State 49 always returns; COLON is its unconditional fallback.
				case 49:
					int LA1686_637 = input.LA(1);



					int index1686_637 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_637);
					if ( s >= 0 ) return s;
					break;
				// State 50 (638): only isTableAliasWithKey can steer it away from COLON.
				case 50:
					int LA1686_638 = input.LA(1);



					int index1686_638 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_638);
					if ( s >= 0 ) return s;
					break;
				// State 51: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 51:
					int LA1686_639 = input.LA(1);



					int index1686_639 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_639);
					if ( s >= 0 ) return s;
					break;
				// State 52, locals suffixed 640: same unconditional two-way choice as state 0.
				case 52:
					int LA1686_640 = input.LA(1);



					int index1686_640 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_640);
					if ( s >= 0 ) return s;
					break;
				// State 53 never leaves s at -1, because its fallback branch is true.
				case 53:
					int LA1686_641 = input.LA(1);



					int index1686_641 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_641);
					if ( s >= 0 ) return s;
					break;
				// State 54, suffix 642: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise COLON.
				case 54:
					int LA1686_642 = input.LA(1);



					int index1686_642 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_642);
					if ( s >= 0 ) return s;
					break;
				// State 55 always returns; COLON is its unconditional fallback.
				case 55:
					int LA1686_643 = input.LA(1);



					int index1686_643 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_643);
					if ( s >= 0 ) return s;
					break;
				// State 56 (644): only isTableAliasWithKey can steer it away from COLON.
				case 56:
					int LA1686_644 = input.LA(1);



					int index1686_644 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_644);
					if ( s >= 0 ) return s;
					break;
				// State 57: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 57:
					int LA1686_645 = input.LA(1);



					int index1686_645 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_645);
					if ( s >= 0 ) return s;
					break;
				// State 58, locals suffixed 646: same unconditional two-way choice as state 0.
				case 58:
					int LA1686_646 = input.LA(1);



					int index1686_646 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_646);
					if ( s >= 0 ) return s;
					break;
				// State 59 never leaves s at -1, because its fallback branch is true.
				case 59:
					int LA1686_647 = input.LA(1);



					int index1686_647 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_647);
					if ( s >= 0 ) return s;
					break;
				// State 60 (648) is the last unconditional state before guarded state 61: a keyed
				// alias gives LESS_THAN_OR_EQUALS_OP, anything else COLON.
				case 60:
					int LA1686_648 = input.LA(1);



					int index1686_648 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_648);
					if ( s >= 0 ) return s;
					break;
				// State 61 (suffix 649) repeats the guard of state 31: COLON needs isTableAlias.
				// An input that satisfies neither predicate leaves s at -1.
				case 61:
					int LA1686_649 = input.LA(1);



					int index1686_649 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (isTableAlias()) ) { s = COLON; }


					input.Seek(index1686_649);
					if ( s >= 0 ) return s;
					// This is the failure exit for state 61. During backtracking the method
					// returns -1 with state.failed set; otherwise it throws with state 61 recorded
					// from _s.
					break;
				// State 62 (650) resumes the unconditional pattern, which holds through state 148.
				case 62:
					int LA1686_650 = input.LA(1);



					int index1686_650 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_650);
					if ( s >= 0 ) return s;
					break;
				// State 63: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 63:
					int LA1686_651 = input.LA(1);



					int index1686_651 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_651);
					if ( s >= 0 ) return s;
					break;
				// State 64, locals suffixed 652: same unconditional two-way choice as state 0.
				case 64:
					int LA1686_652 = input.LA(1);



					int index1686_652 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_652);
					if ( s >= 0 ) return s;
					break;
				// State 65 never leaves s at -1, because its fallback branch is true.
				case 65:
					int LA1686_653 = input.LA(1);



					int index1686_653 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_653);
					if ( s >= 0 ) return s;
					break;
				// State 66, suffix 654: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise COLON.
				case 66:
					int LA1686_654 = input.LA(1);



					int index1686_654 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_654);
					if ( s >= 0 ) return s;
					break;
				// State 67 always returns; COLON is its unconditional fallback.
				case 67:
					int LA1686_655 = input.LA(1);



					int index1686_655 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_655);
					if ( s >= 0 ) return s;
					break;
				// State 68 (656): only isTableAliasWithKey can steer it away from COLON.
				case 68:
					int LA1686_656 = input.LA(1);



					int index1686_656 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_656);
					if ( s >= 0 ) return s;
					break;
				// State 69: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 69:
					int LA1686_657 = input.LA(1);



					int index1686_657 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_657);
					if ( s >= 0 ) return s;
					break;
				// State 70, locals suffixed 658: same unconditional two-way choice as state 0.
				case 70:
					int LA1686_658 = input.LA(1);



					int index1686_658 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_658);
					if ( s >= 0 ) return s;
					break;
				// State 71 never leaves s at -1, because its fallback branch is true.
				case 71:
					int LA1686_659 = input.LA(1);



					int index1686_659 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_659);
					if ( s >= 0 ) return s;
					break;
				// State 72, suffix 660: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise COLON.
				case 72:
					int LA1686_660 = input.LA(1);



					int index1686_660 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_660);
					if ( s >= 0 ) return s;
					break;
				// State 73 always returns; COLON is its unconditional fallback.
				case 73:
					int LA1686_661 = input.LA(1);



					int index1686_661 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_661);
					if ( s >= 0 ) return s;
					break;
				// State 74 (662): only isTableAliasWithKey can steer it away from COLON.
				case 74:
					int LA1686_662 = input.LA(1);



					int index1686_662 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_662);
					if ( s >= 0 ) return s;
					break;
				// State 75: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 75:
					int LA1686_663 = input.LA(1);



					int index1686_663 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_663);
					if ( s >= 0 ) return s;
					break;
				// State 76, locals suffixed 664: same unconditional two-way choice as state 0.
				case 76:
					int LA1686_664 = input.LA(1);



					int index1686_664 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_664);
					if ( s >= 0 ) return s;
					break;
				// State 77 never leaves s at -1, because its fallback branch is true.
				case 77:
					int LA1686_665 = input.LA(1);



					int index1686_665 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_665);
					if ( s >= 0 ) return s;
					break;
				// State 78, suffix 666: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise COLON.
				case 78:
					int LA1686_666 = input.LA(1);



					int index1686_666 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_666);
					if ( s >= 0 ) return s;
					break;
				// State 79 always returns; COLON is its unconditional fallback.
				case 79:
					int LA1686_667 = input.LA(1);



					int index1686_667 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_667);
					if ( s >= 0 ) return s;
					break;
				// State 80 (668): only isTableAliasWithKey can steer it away from COLON.
				case 80:
					int LA1686_668 = input.LA(1);



					int index1686_668 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_668);
					if ( s >= 0 ) return s;
					break;
				// State 81: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 81:
					int LA1686_669 = input.LA(1);



					int index1686_669 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_669);
					if ( s >= 0 ) return s;
					break;
				// State 82, locals suffixed 670: same unconditional two-way choice as state 0.
				case 82:
					int LA1686_670 = input.LA(1);



					int index1686_670 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_670);
					if ( s >= 0 ) return s;
					break;
				// State 83 never leaves s at -1, because its fallback branch is true.
				case 83:
					int LA1686_671 = input.LA(1);



					int index1686_671 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_671);
					if ( s >= 0 ) return s;
					break;
				// State 84, suffix 672: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise COLON.
				case 84:
					int LA1686_672 = input.LA(1);



					int index1686_672 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_672);
					if ( s >= 0 ) return s;
					break;
				// State 85 always returns; COLON is its unconditional fallback.
				case 85:
					int LA1686_673 = input.LA(1);



					int index1686_673 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_673);
					if ( s >= 0 ) return s;
					break;
				// State 86 (674): only isTableAliasWithKey can steer it away from COLON.
				case 86:
					int LA1686_674 = input.LA(1);



					int index1686_674 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_674);
					if ( s >= 0 ) return s;
					break;
				// State 87: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 87:
					int LA1686_675 = input.LA(1);



					int index1686_675 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_675);
					if ( s >= 0 ) return s;
					break;
				// State 88, locals suffixed 676: same unconditional two-way choice as state 0.
				case 88:
					int LA1686_676 = input.LA(1);



					int index1686_676 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_676);
					if ( s >= 0 ) return s;
					break;
				// State 89 never leaves s at -1, because its fallback branch is true.
				case 89:
					int LA1686_677 = input.LA(1);



					int index1686_677 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_677);
					if ( s >= 0 ) return s;
					break;
				// State 90, suffix 678: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise COLON.
				case 90:
					int LA1686_678 = input.LA(1);



					int index1686_678 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_678);
					if ( s >= 0 ) return s;
					break;
				// State 91 always returns; COLON is its unconditional fallback.
				case 91:
					int LA1686_679 = input.LA(1);



					int index1686_679 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_679);
					if ( s >= 0 ) return s;
					break;
				// State 92 (680): only isTableAliasWithKey can steer it away from COLON.
				case 92:
					int LA1686_680 = input.LA(1);



					int index1686_680 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_680);
					if ( s >= 0 ) return s;
					break;
				// State 93: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 93:
					int LA1686_681 = input.LA(1);



					int index1686_681 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_681);
					if ( s >= 0 ) return s;
					break;
				// State 94, locals suffixed 682: same unconditional two-way choice as state 0.
				case 94:
					int LA1686_682 = input.LA(1);



					int index1686_682 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_682);
					if ( s >= 0 ) return s;
					break;
				// State 95 never leaves s at -1, because its fallback branch is true.
				case 95:
					int LA1686_683 = input.LA(1);



					int index1686_683 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_683);
					if ( s >= 0 ) return s;
					break;
				// State 96, suffix 684: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise COLON.
				case 96:
					int LA1686_684 = input.LA(1);



					int index1686_684 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_684);
					if ( s >= 0 ) return s;
					break;
				// State 97 always returns; COLON is its unconditional fallback.
				case 97:
					int LA1686_685 = input.LA(1);



					int index1686_685 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_685);
					if ( s >= 0 ) return s;
					break;
				// State 98 (686): only isTableAliasWithKey can steer it away from COLON.
				case 98:
					int LA1686_686 = input.LA(1);



					int index1686_686 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_686);
					if ( s >= 0 ) return s;
					break;
				// State 99: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 99:
					int LA1686_687 = input.LA(1);



					int index1686_687 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_687);
					if ( s >= 0 ) return s;
					break;
				// State 100, locals suffixed 688: same unconditional two-way choice as state 0.
				case 100:
					int LA1686_688 = input.LA(1);



					int index1686_688 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_688);
					if ( s >= 0 ) return s;
					break;
				// State 101 never leaves s at -1, because its fallback branch is true.
				case 101:
					int LA1686_689 = input.LA(1);



					int index1686_689 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_689);
					if ( s >= 0 ) return s;
					break;
				// State 102, suffix 690: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 102:
					int LA1686_690 = input.LA(1);



					int index1686_690 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_690);
					if ( s >= 0 ) return s;
					break;
				// State 103 always returns; COLON is its unconditional fallback.
				case 103:
					int LA1686_691 = input.LA(1);



					int index1686_691 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_691);
					if ( s >= 0 ) return s;
					break;
				// State 104 (692): only isTableAliasWithKey can steer it away from COLON.
				case 104:
					int LA1686_692 = input.LA(1);



					int index1686_692 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_692);
					if ( s >= 0 ) return s;
					break;
				// State 105: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 105:
					int LA1686_693 = input.LA(1);



					int index1686_693 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_693);
					if ( s >= 0 ) return s;
					break;
				// State 106, locals suffixed 694: same unconditional two-way choice as state 0.
				case 106:
					int LA1686_694 = input.LA(1);



					int index1686_694 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_694);
					if ( s >= 0 ) return s;
					break;
				// State 107 never leaves s at -1, because its fallback branch is true.
				case 107:
					int LA1686_695 = input.LA(1);



					int index1686_695 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_695);
					if ( s >= 0 ) return s;
					break;
				// State 108, suffix 696: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 108:
					int LA1686_696 = input.LA(1);



					int index1686_696 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_696);
					if ( s >= 0 ) return s;
					break;
				// State 109 always returns; COLON is its unconditional fallback.
				case 109:
					int LA1686_697 = input.LA(1);



					int index1686_697 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_697);
					if ( s >= 0 ) return s;
					break;
				// State 110 (698): only isTableAliasWithKey can steer it away from COLON.
				case 110:
					int LA1686_698 = input.LA(1);



					int index1686_698 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_698);
					if ( s >= 0 ) return s;
					break;
				// State 111: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 111:
					int LA1686_699 = input.LA(1);



					int index1686_699 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_699);
					if ( s >= 0 ) return s;
					break;
				// State 112, locals suffixed 700: same unconditional two-way choice as state 0.
				case 112:
					int LA1686_700 = input.LA(1);



					int index1686_700 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_700);
					if ( s >= 0 ) return s;
					break;
				// State 113 never leaves s at -1, because its fallback branch is true.
				case 113:
					int LA1686_701 = input.LA(1);



					int index1686_701 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_701);
					if ( s >= 0 ) return s;
					break;
				// State 114, suffix 702: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 114:
					int LA1686_702 = input.LA(1);



					int index1686_702 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_702);
					if ( s >= 0 ) return s;
					break;
				// State 115 always returns; COLON is its unconditional fallback.
				case 115:
					int LA1686_703 = input.LA(1);



					int index1686_703 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_703);
					if ( s >= 0 ) return s;
					break;
				// State 116 (704): only isTableAliasWithKey can steer it away from COLON.
				case 116:
					int LA1686_704 = input.LA(1);



					int index1686_704 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_704);
					if ( s >= 0 ) return s;
					break;
				// State 117: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 117:
					int LA1686_705 = input.LA(1);



					int index1686_705 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_705);
					if ( s >= 0 ) return s;
					break;
				// State 118, locals suffixed 706: same unconditional two-way choice as state 0.
				case 118:
					int LA1686_706 = input.LA(1);



					int index1686_706 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_706);
					if ( s >= 0 ) return s;
					break;
				// State 119 never leaves s at -1, because its fallback branch is true.
				case 119:
					int LA1686_707 = input.LA(1);



					int index1686_707 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_707);
					if ( s >= 0 ) return s;
					break;
				// State 120, suffix 708: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 120:
					int LA1686_708 = input.LA(1);



					int index1686_708 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_708);
					if ( s >= 0 ) return s;
					break;
				// State 121 always returns; COLON is its unconditional fallback.
				case 121:
					int LA1686_709 = input.LA(1);



					int index1686_709 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_709);
					if ( s >= 0 ) return s;
					break;
				// State 122 (710): only isTableAliasWithKey can steer it away from COLON.
				case 122:
					int LA1686_710 = input.LA(1);



					int index1686_710 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_710);
					if ( s >= 0 ) return s;
					break;
				// State 123: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 123:
					int LA1686_711 = input.LA(1);



					int index1686_711 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_711);
					if ( s >= 0 ) return s;
					break;
				// State 124, locals suffixed 712: same unconditional two-way choice as state 0.
				case 124:
					int LA1686_712 = input.LA(1);



					int index1686_712 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_712);
					if ( s >= 0 ) return s;
					break;
				// State 125 never leaves s at -1, because its fallback branch is true.
				case 125:
					int LA1686_713 = input.LA(1);



					int index1686_713 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_713);
					if ( s >= 0 ) return s;
					break;
				// State 126, suffix 714: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 126:
					int LA1686_714 = input.LA(1);



					int index1686_714 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_714);
					if ( s >= 0 ) return s;
					break;
				// State 127 always returns; COLON is its unconditional fallback.
				case 127:
					int LA1686_715 = input.LA(1);



					int index1686_715 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_715);
					if ( s >= 0 ) return s;
					break;
				// State 128 (716): only isTableAliasWithKey can steer it away from COLON.
				case 128:
					int LA1686_716 = input.LA(1);



					int index1686_716 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_716);
					if ( s >= 0 ) return s;
					break;
				// State 129: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 129:
					int LA1686_717 = input.LA(1);



					int index1686_717 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_717);
					if ( s >= 0 ) return s;
					break;
				// State 130, locals suffixed 718: same unconditional two-way choice as state 0.
				case 130:
					int LA1686_718 = input.LA(1);



					int index1686_718 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_718);
					if ( s >= 0 ) return s;
					break;
				// State 131 never leaves s at -1, because its fallback branch is true.
				case 131:
					int LA1686_719 = input.LA(1);



					int index1686_719 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_719);
					if ( s >= 0 ) return s;
					break;
				// State 132, suffix 720: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 132:
					int LA1686_720 = input.LA(1);



					int index1686_720 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_720);
					if ( s >= 0 ) return s;
					break;
				// State 133 always returns; COLON is its unconditional fallback.
				case 133:
					int LA1686_721 = input.LA(1);



					int index1686_721 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_721);
					if ( s >= 0 ) return s;
					break;
				// State 134 (722): only isTableAliasWithKey can steer it away from COLON.
				case 134:
					int LA1686_722 = input.LA(1);



					int index1686_722 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_722);
					if ( s >= 0 ) return s;
					break;
				// State 135: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 135:
					int LA1686_723 = input.LA(1);



					int index1686_723 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_723);
					if ( s >= 0 ) return s;
					break;
				// State 136, locals suffixed 724: same unconditional two-way choice as state 0.
				case 136:
					int LA1686_724 = input.LA(1);



					int index1686_724 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_724);
					if ( s >= 0 ) return s;
					break;
				// State 137 never leaves s at -1, because its fallback branch is true.
				case 137:
					int LA1686_725 = input.LA(1);



					int index1686_725 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_725);
					if ( s >= 0 ) return s;
					break;
				// State 138, suffix 726: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 138:
					int LA1686_726 = input.LA(1);



					int index1686_726 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_726);
					if ( s >= 0 ) return s;
					break;
				// State 139 always returns; COLON is its unconditional fallback.
				case 139:
					int LA1686_727 = input.LA(1);



					int index1686_727 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_727);
					if ( s >= 0 ) return s;
					break;
				// State 140 (728): only isTableAliasWithKey can steer it away from COLON.
				case 140:
					int LA1686_728 = input.LA(1);



					int index1686_728 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_728);
					if ( s >= 0 ) return s;
					break;
				// State 141: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 141:
					int LA1686_729 = input.LA(1);



					int index1686_729 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_729);
					if ( s >= 0 ) return s;
					break;
				// State 142, locals suffixed 730: same unconditional two-way choice as state 0.
				case 142:
					int LA1686_730 = input.LA(1);



					int index1686_730 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_730);
					if ( s >= 0 ) return s;
					break;
				// State 143 never leaves s at -1, because its fallback branch is true.
				case 143:
					int LA1686_731 = input.LA(1);



					int index1686_731 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_731);
					if ( s >= 0 ) return s;
					break;
				// State 144, suffix 732: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 144:
					int LA1686_732 = input.LA(1);



					int index1686_732 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_732);
					if ( s >= 0 ) return s;
					break;
				// State 145 always returns; COLON is its unconditional fallback.
				case 145:
					int LA1686_733 = input.LA(1);



					int index1686_733 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_733);
					if ( s >= 0 ) return s;
					break;
				// State 146 (734): only isTableAliasWithKey can steer it away from COLON.
				case 146:
					int LA1686_734 = input.LA(1);



					int index1686_734 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_734);
					if ( s >= 0 ) return s;
					break;
				// State 147: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 147:
					int LA1686_735 = input.LA(1);



					int index1686_735 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_735);
					if ( s >= 0 ) return s;
					break;
				// State 148 (736) is the last unconditional state before the guarded pair 149 and
				// 150.
				case 148:
					int LA1686_736 = input.LA(1);



					int index1686_736 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_736);
					if ( s >= 0 ) return s;
					break;
				// States 149 and 150 form a guarded pair. Here COLON needs isTableAlias, so an
				// input that passes neither check falls through to the failure code.
				case 149:
					int LA1686_737 = input.LA(1);



					int index1686_737 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (isTableAlias()) ) { s = COLON; }


					input.Seek(index1686_737);
					if ( s >= 0 ) return s;
					// This break is reached only when both checks fail in state 149. The failure
					// code then reports 149 through _s, not the -1 that s now holds.
					break;
				// State 150 (suffix 738) is the second of the guarded pair. It runs the same tests
				// in the same order: keyed alias first, plain alias second.
				case 150:
					int LA1686_738 = input.LA(1);



					int index1686_738 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (isTableAlias()) ) { s = COLON; }


					input.Seek(index1686_738);
					if ( s >= 0 ) return s;
					// Both predicates failing in state 150 lead here and on to the backtracking
					// check after the switch.
					break;
				// State 151 (739) resumes the unconditional COLON fallback, which holds through
				// state 235.
				case 151:
					int LA1686_739 = input.LA(1);



					int index1686_739 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_739);
					if ( s >= 0 ) return s;
					break;
				// State 152 (740): only isTableAliasWithKey can steer it away from COLON.
				case 152:
					int LA1686_740 = input.LA(1);



					int index1686_740 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_740);
					if ( s >= 0 ) return s;
					break;
				// State 153: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 153:
					int LA1686_741 = input.LA(1);



					int index1686_741 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_741);
					if ( s >= 0 ) return s;
					break;
				// State 154, locals suffixed 742: same unconditional two-way choice as state 0.
				case 154:
					int LA1686_742 = input.LA(1);



					int index1686_742 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_742);
					if ( s >= 0 ) return s;
					break;
				// State 155 never leaves s at -1, because its fallback branch is true.
				case 155:
					int LA1686_743 = input.LA(1);



					int index1686_743 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_743);
					if ( s >= 0 ) return s;
					break;
				// State 156, suffix 744: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 156:
					int LA1686_744 = input.LA(1);



					int index1686_744 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_744);
					if ( s >= 0 ) return s;
					break;
				// State 157 always returns; COLON is its unconditional fallback.
				case 157:
					int LA1686_745 = input.LA(1);



					int index1686_745 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_745);
					if ( s >= 0 ) return s;
					break;
				// State 158 (746): only isTableAliasWithKey can steer it away from COLON.
				case 158:
					int LA1686_746 = input.LA(1);



					int index1686_746 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_746);
					if ( s >= 0 ) return s;
					break;
				// State 159: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 159:
					int LA1686_747 = input.LA(1);



					int index1686_747 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_747);
					if ( s >= 0 ) return s;
					break;
				// State 160, locals suffixed 748: same unconditional two-way choice as state 0.
				case 160:
					int LA1686_748 = input.LA(1);



					int index1686_748 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_748);
					if ( s >= 0 ) return s;
					break;
				// State 161 never leaves s at -1, because its fallback branch is true.
				case 161:
					int LA1686_749 = input.LA(1);



					int index1686_749 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_749);
					if ( s >= 0 ) return s;
					break;
				// State 162, suffix 750: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 162:
					int LA1686_750 = input.LA(1);



					int index1686_750 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_750);
					if ( s >= 0 ) return s;
					break;
				// State 163 always returns; COLON is its unconditional fallback.
				case 163:
					int LA1686_751 = input.LA(1);



					int index1686_751 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_751);
					if ( s >= 0 ) return s;
					break;
				// State 164 (752): only isTableAliasWithKey can steer it away from COLON.
				case 164:
					int LA1686_752 = input.LA(1);



					int index1686_752 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_752);
					if ( s >= 0 ) return s;
					break;
				// State 165: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 165:
					int LA1686_753 = input.LA(1);



					int index1686_753 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_753);
					if ( s >= 0 ) return s;
					break;
				// State 166, locals suffixed 754: same unconditional two-way choice as state 0.
				case 166:
					int LA1686_754 = input.LA(1);



					int index1686_754 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_754);
					if ( s >= 0 ) return s;
					break;
				// State 167 never leaves s at -1, because its fallback branch is true.
				case 167:
					int LA1686_755 = input.LA(1);



					int index1686_755 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_755);
					if ( s >= 0 ) return s;
					break;
				// State 168, suffix 756: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 168:
					int LA1686_756 = input.LA(1);



					int index1686_756 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_756);
					if ( s >= 0 ) return s;
					break;
				// State 169 always returns; COLON is its unconditional fallback.
				case 169:
					int LA1686_757 = input.LA(1);



					int index1686_757 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_757);
					if ( s >= 0 ) return s;
					break;
				// State 170 (758): only isTableAliasWithKey can steer it away from COLON.
				case 170:
					int LA1686_758 = input.LA(1);



					int index1686_758 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_758);
					if ( s >= 0 ) return s;
					break;
				// State 171: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 171:
					int LA1686_759 = input.LA(1);



					int index1686_759 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_759);
					if ( s >= 0 ) return s;
					break;
				// State 172, locals suffixed 760: same unconditional two-way choice as state 0.
				case 172:
					int LA1686_760 = input.LA(1);



					int index1686_760 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_760);
					if ( s >= 0 ) return s;
					break;
				// State 173 never leaves s at -1, because its fallback branch is true.
				case 173:
					int LA1686_761 = input.LA(1);



					int index1686_761 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_761);
					if ( s >= 0 ) return s;
					break;
				// State 174, suffix 762: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 174:
					int LA1686_762 = input.LA(1);



					int index1686_762 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_762);
					if ( s >= 0 ) return s;
					break;
				// State 175 always returns; COLON is its unconditional fallback.
				case 175:
					int LA1686_763 = input.LA(1);



					int index1686_763 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_763);
					if ( s >= 0 ) return s;
					break;
				// State 176 (764): only isTableAliasWithKey can steer it away from COLON.
				case 176:
					int LA1686_764 = input.LA(1);



					int index1686_764 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_764);
					if ( s >= 0 ) return s;
					break;
				// State 177: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 177:
					int LA1686_765 = input.LA(1);



					int index1686_765 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_765);
					if ( s >= 0 ) return s;
					break;
				// State 178, locals suffixed 766: same unconditional two-way choice as state 0.
				case 178:
					int LA1686_766 = input.LA(1);



					int index1686_766 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_766);
					if ( s >= 0 ) return s;
					break;
				// State 179 never leaves s at -1, because its fallback branch is true.
				case 179:
					int LA1686_767 = input.LA(1);



					int index1686_767 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_767);
					if ( s >= 0 ) return s;
					break;
				// State 180, suffix 768: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 180:
					int LA1686_768 = input.LA(1);



					int index1686_768 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_768);
					if ( s >= 0 ) return s;
					break;
				// State 181 always returns; COLON is its unconditional fallback.
				case 181:
					int LA1686_769 = input.LA(1);



					int index1686_769 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_769);
					if ( s >= 0 ) return s;
					break;
				// State 182 (770): only isTableAliasWithKey can steer it away from COLON.
				case 182:
					int LA1686_770 = input.LA(1);



					int index1686_770 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_770);
					if ( s >= 0 ) return s;
					break;
				// State 183: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 183:
					int LA1686_771 = input.LA(1);



					int index1686_771 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_771);
					if ( s >= 0 ) return s;
					break;
				// State 184, locals suffixed 772: same unconditional two-way choice as state 0.
				case 184:
					int LA1686_772 = input.LA(1);



					int index1686_772 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_772);
					if ( s >= 0 ) return s;
					break;
				// State 185 never leaves s at -1, because its fallback branch is true.
				case 185:
					int LA1686_773 = input.LA(1);



					int index1686_773 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_773);
					if ( s >= 0 ) return s;
					break;
				// State 186, suffix 774: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 186:
					int LA1686_774 = input.LA(1);



					int index1686_774 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_774);
					if ( s >= 0 ) return s;
					break;
				// State 187 always returns; COLON is its unconditional fallback.
				case 187:
					int LA1686_775 = input.LA(1);



					int index1686_775 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_775);
					if ( s >= 0 ) return s;
					break;
				// State 188 (776): only isTableAliasWithKey can steer it away from COLON.
				case 188:
					int LA1686_776 = input.LA(1);



					int index1686_776 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_776);
					if ( s >= 0 ) return s;
					break;
				// State 189: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 189:
					int LA1686_777 = input.LA(1);



					int index1686_777 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_777);
					if ( s >= 0 ) return s;
					break;
				// State 190, locals suffixed 778: same unconditional two-way choice as state 0.
				case 190:
					int LA1686_778 = input.LA(1);



					int index1686_778 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_778);
					if ( s >= 0 ) return s;
					break;
				// State 191 never leaves s at -1, because its fallback branch is true.
				case 191:
					int LA1686_779 = input.LA(1);



					int index1686_779 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_779);
					if ( s >= 0 ) return s;
					break;
				// State 192, suffix 780: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 192:
					int LA1686_780 = input.LA(1);



					int index1686_780 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_780);
					if ( s >= 0 ) return s;
					break;
				// State 193 always returns; COLON is its unconditional fallback.
				case 193:
					int LA1686_781 = input.LA(1);



					int index1686_781 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_781);
					if ( s >= 0 ) return s;
					break;
				// State 194 (782): only isTableAliasWithKey can steer it away from COLON.
				case 194:
					int LA1686_782 = input.LA(1);



					int index1686_782 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_782);
					if ( s >= 0 ) return s;
					break;
				// State 195: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 195:
					int LA1686_783 = input.LA(1);



					int index1686_783 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_783);
					if ( s >= 0 ) return s;
					break;
				// State 196, locals suffixed 784: same unconditional two-way choice as state 0.
				case 196:
					int LA1686_784 = input.LA(1);



					int index1686_784 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_784);
					if ( s >= 0 ) return s;
					break;
				// State 197 never leaves s at -1, because its fallback branch is true.
				case 197:
					int LA1686_785 = input.LA(1);



					int index1686_785 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_785);
					if ( s >= 0 ) return s;
					break;
				// State 198, suffix 786: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 198:
					int LA1686_786 = input.LA(1);



					int index1686_786 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_786);
					if ( s >= 0 ) return s;
					break;
				// State 199 always returns; COLON is its unconditional fallback.
				case 199:
					int LA1686_787 = input.LA(1);



					int index1686_787 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_787);
					if ( s >= 0 ) return s;
					break;
				// State 200 (788): only isTableAliasWithKey can steer it away from COLON.
				case 200:
					int LA1686_788 = input.LA(1);



					int index1686_788 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_788);
					if ( s >= 0 ) return s;
					break;
				// State 201: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 201:
					int LA1686_789 = input.LA(1);



					int index1686_789 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_789);
					if ( s >= 0 ) return s;
					break;
				// State 202, locals suffixed 790: same unconditional two-way choice as state 0.
				case 202:
					int LA1686_790 = input.LA(1);



					int index1686_790 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_790);
					if ( s >= 0 ) return s;
					break;
				// State 203 never leaves s at -1, because its fallback branch is true.
				case 203:
					int LA1686_791 = input.LA(1);



					int index1686_791 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_791);
					if ( s >= 0 ) return s;
					break;
				// State 204, suffix 792: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 204:
					int LA1686_792 = input.LA(1);



					int index1686_792 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_792);
					if ( s >= 0 ) return s;
					break;
				// State 205 always returns; COLON is its unconditional fallback.
				case 205:
					int LA1686_793 = input.LA(1);



					int index1686_793 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_793);
					if ( s >= 0 ) return s;
					break;
				// State 206 (794): only isTableAliasWithKey can steer it away from COLON.
				case 206:
					int LA1686_794 = input.LA(1);



					int index1686_794 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_794);
					if ( s >= 0 ) return s;
					break;
				// State 207: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 207:
					int LA1686_795 = input.LA(1);



					int index1686_795 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_795);
					if ( s >= 0 ) return s;
					break;
				// State 208, locals suffixed 796: same unconditional two-way choice as state 0.
				case 208:
					int LA1686_796 = input.LA(1);



					int index1686_796 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_796);
					if ( s >= 0 ) return s;
					break;
				// State 209 never leaves s at -1, because its fallback branch is true.
				case 209:
					int LA1686_797 = input.LA(1);



					int index1686_797 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_797);
					if ( s >= 0 ) return s;
					break;
				// State 210, suffix 798: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 210:
					int LA1686_798 = input.LA(1);



					int index1686_798 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_798);
					if ( s >= 0 ) return s;
					break;
				// State 211 always returns; COLON is its unconditional fallback.
				case 211:
					int LA1686_799 = input.LA(1);



					int index1686_799 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_799);
					if ( s >= 0 ) return s;
					break;
				// State 212 (800): only isTableAliasWithKey can steer it away from COLON.
				case 212:
					int LA1686_800 = input.LA(1);



					int index1686_800 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_800);
					if ( s >= 0 ) return s;
					break;
				// State 213: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 213:
					int LA1686_801 = input.LA(1);



					int index1686_801 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_801);
					if ( s >= 0 ) return s;
					break;
				// State 214, locals suffixed 802: same unconditional two-way choice as state 0.
				case 214:
					int LA1686_802 = input.LA(1);



					int index1686_802 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_802);
					if ( s >= 0 ) return s;
					break;
				// State 215 never leaves s at -1, because its fallback branch is true.
				case 215:
					int LA1686_803 = input.LA(1);



					int index1686_803 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_803);
					if ( s >= 0 ) return s;
					break;
				// State 216, suffix 804: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 216:
					int LA1686_804 = input.LA(1);



					int index1686_804 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_804);
					if ( s >= 0 ) return s;
					break;
				// State 217 always returns; COLON is its unconditional fallback.
				case 217:
					int LA1686_805 = input.LA(1);



					int index1686_805 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_805);
					if ( s >= 0 ) return s;
					break;
				// State 218 (806): only isTableAliasWithKey can steer it away from COLON.
				case 218:
					int LA1686_806 = input.LA(1);



					int index1686_806 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_806);
					if ( s >= 0 ) return s;
					break;
				// State 219: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 219:
					int LA1686_807 = input.LA(1);



					int index1686_807 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_807);
					if ( s >= 0 ) return s;
					break;
				// State 220, locals suffixed 808: same unconditional two-way choice as state 0.
				case 220:
					int LA1686_808 = input.LA(1);



					int index1686_808 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_808);
					if ( s >= 0 ) return s;
					break;
				// State 221 never leaves s at -1, because its fallback branch is true.
				case 221:
					int LA1686_809 = input.LA(1);



					int index1686_809 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_809);
					if ( s >= 0 ) return s;
					break;
				// State 222, suffix 810: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 222:
					int LA1686_810 = input.LA(1);



					int index1686_810 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_810);
					if ( s >= 0 ) return s;
					break;
				// State 223 always returns; COLON is its unconditional fallback.
				case 223:
					int LA1686_811 = input.LA(1);



					int index1686_811 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_811);
					if ( s >= 0 ) return s;
					break;
				// State 224 (812): only isTableAliasWithKey can steer it away from COLON.
				case 224:
					int LA1686_812 = input.LA(1);



					int index1686_812 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_812);
					if ( s >= 0 ) return s;
					break;
				// State 225: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 225:
					int LA1686_813 = input.LA(1);



					int index1686_813 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_813);
					if ( s >= 0 ) return s;
					break;
				// State 226, locals suffixed 814: same unconditional two-way choice as state 0.
				case 226:
					int LA1686_814 = input.LA(1);



					int index1686_814 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_814);
					if ( s >= 0 ) return s;
					break;
				// State 227 never leaves s at -1, because its fallback branch is true.
				case 227:
					int LA1686_815 = input.LA(1);



					int index1686_815 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_815);
					if ( s >= 0 ) return s;
					break;
				// State 228, suffix 816: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 228:
					int LA1686_816 = input.LA(1);



					int index1686_816 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_816);
					if ( s >= 0 ) return s;
					break;
				// State 229 always returns; COLON is its unconditional fallback.
				case 229:
					int LA1686_817 = input.LA(1);



					int index1686_817 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_817);
					if ( s >= 0 ) return s;
					break;
				// State 230 (818): only isTableAliasWithKey can steer it away from COLON.
				case 230:
					int LA1686_818 = input.LA(1);



					int index1686_818 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_818);
					if ( s >= 0 ) return s;
					break;
				// State 231: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 231:
					int LA1686_819 = input.LA(1);



					int index1686_819 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_819);
					if ( s >= 0 ) return s;
					break;
				// State 232, locals suffixed 820: same unconditional two-way choice as state 0.
				case 232:
					int LA1686_820 = input.LA(1);



					int index1686_820 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_820);
					if ( s >= 0 ) return s;
					break;
				// State 233 never leaves s at -1, because its fallback branch is true.
				case 233:
					int LA1686_821 = input.LA(1);



					int index1686_821 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_821);
					if ( s >= 0 ) return s;
					break;
				// State 234, suffix 822: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 234:
					int LA1686_822 = input.LA(1);



					int index1686_822 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_822);
					if ( s >= 0 ) return s;
					break;
				// State 235 (823) is the last unconditional state before guarded state 236.
				case 235:
					int LA1686_823 = input.LA(1);



					int index1686_823 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_823);
					if ( s >= 0 ) return s;
					break;
				// State 236 (suffix 824) is the only guarded state between 150 and 323. Its COLON
				// branch requires isTableAlias.
				case 236:
					int LA1686_824 = input.LA(1);



					int index1686_824 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (isTableAlias()) ) { s = COLON; }


					// The position is restored here whether or not a predicate passed, so a
					// failure in state 236 still leaves the stream where the DFA scan stood.
					input.Seek(index1686_824);
					if ( s >= 0 ) return s;
					// This is the fall-through path of state 236. No other state from 151 to 322
					// reaches its break with s still at -1.
					break;
				// State 237 (825) resumes the unconditional pattern, which holds through state
				// 322.
				case 237:
					int LA1686_825 = input.LA(1);



					int index1686_825 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_825);
					if ( s >= 0 ) return s;
					break;
				// State 238, locals suffixed 826: same unconditional two-way choice as state 0.
				case 238:
					int LA1686_826 = input.LA(1);



					int index1686_826 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_826);
					if ( s >= 0 ) return s;
					break;
				// State 239 never leaves s at -1, because its fallback branch is true.
				case 239:
					int LA1686_827 = input.LA(1);



					int index1686_827 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_827);
					if ( s >= 0 ) return s;
					break;
				// State 240, suffix 828: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 240:
					int LA1686_828 = input.LA(1);



					int index1686_828 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_828);
					if ( s >= 0 ) return s;
					break;
				// State 241 always returns; COLON is its unconditional fallback.
				case 241:
					int LA1686_829 = input.LA(1);



					int index1686_829 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_829);
					if ( s >= 0 ) return s;
					break;
				// State 242 (830): only isTableAliasWithKey can steer it away from COLON.
				case 242:
					int LA1686_830 = input.LA(1);



					int index1686_830 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_830);
					if ( s >= 0 ) return s;
					break;
				// State 243: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 243:
					int LA1686_831 = input.LA(1);



					int index1686_831 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_831);
					if ( s >= 0 ) return s;
					break;
				// State 244, locals suffixed 832: same unconditional two-way choice as state 0.
				case 244:
					int LA1686_832 = input.LA(1);



					int index1686_832 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_832);
					if ( s >= 0 ) return s;
					break;
				// State 245 never leaves s at -1, because its fallback branch is true.
				case 245:
					int LA1686_833 = input.LA(1);



					int index1686_833 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_833);
					if ( s >= 0 ) return s;
					break;
				// State 246, suffix 834: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 246:
					int LA1686_834 = input.LA(1);



					int index1686_834 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_834);
					if ( s >= 0 ) return s;
					break;
				// State 247 always returns; COLON is its unconditional fallback.
				case 247:
					int LA1686_835 = input.LA(1);



					int index1686_835 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_835);
					if ( s >= 0 ) return s;
					break;
				// State 248 (836): only isTableAliasWithKey can steer it away from COLON.
				case 248:
					int LA1686_836 = input.LA(1);



					int index1686_836 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_836);
					if ( s >= 0 ) return s;
					break;
				// State 249: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 249:
					int LA1686_837 = input.LA(1);



					int index1686_837 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_837);
					if ( s >= 0 ) return s;
					break;
				// State 250, locals suffixed 838: same unconditional two-way choice as state 0.
				case 250:
					int LA1686_838 = input.LA(1);



					int index1686_838 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_838);
					if ( s >= 0 ) return s;
					break;
				// State 251 never leaves s at -1, because its fallback branch is true.
				case 251:
					int LA1686_839 = input.LA(1);



					int index1686_839 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_839);
					if ( s >= 0 ) return s;
					break;
				// State 252, suffix 840: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 252:
					int LA1686_840 = input.LA(1);



					int index1686_840 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_840);
					if ( s >= 0 ) return s;
					break;
				// State 253 always returns; COLON is its unconditional fallback.
				case 253:
					int LA1686_841 = input.LA(1);



					int index1686_841 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_841);
					if ( s >= 0 ) return s;
					break;
				// State 254 (842): only isTableAliasWithKey can steer it away from COLON.
				case 254:
					int LA1686_842 = input.LA(1);



					int index1686_842 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_842);
					if ( s >= 0 ) return s;
					break;
				// State 255: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 255:
					int LA1686_843 = input.LA(1);



					int index1686_843 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_843);
					if ( s >= 0 ) return s;
					break;
				// State 256, locals suffixed 844: same unconditional two-way choice as state 0.
				case 256:
					int LA1686_844 = input.LA(1);



					int index1686_844 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_844);
					if ( s >= 0 ) return s;
					break;
				// State 257 never leaves s at -1, because its fallback branch is true.
				case 257:
					int LA1686_845 = input.LA(1);



					int index1686_845 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_845);
					if ( s >= 0 ) return s;
					break;
				// State 258, suffix 846: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 258:
					int LA1686_846 = input.LA(1);



					int index1686_846 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_846);
					if ( s >= 0 ) return s;
					break;
				// State 259 always returns; COLON is its unconditional fallback.
				case 259:
					int LA1686_847 = input.LA(1);



					int index1686_847 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_847);
					if ( s >= 0 ) return s;
					break;
				// State 260 (848): only isTableAliasWithKey can steer it away from COLON.
				case 260:
					int LA1686_848 = input.LA(1);



					int index1686_848 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_848);
					if ( s >= 0 ) return s;
					break;
				// State 261: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 261:
					int LA1686_849 = input.LA(1);



					int index1686_849 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_849);
					if ( s >= 0 ) return s;
					break;
				// State 262, locals suffixed 850: same unconditional two-way choice as state 0.
				case 262:
					int LA1686_850 = input.LA(1);



					int index1686_850 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_850);
					if ( s >= 0 ) return s;
					break;
				// State 263 never leaves s at -1, because its fallback branch is true.
				case 263:
					int LA1686_851 = input.LA(1);



					int index1686_851 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_851);
					if ( s >= 0 ) return s;
					break;
				// State 264, suffix 852: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 264:
					int LA1686_852 = input.LA(1);



					int index1686_852 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_852);
					if ( s >= 0 ) return s;
					break;
				// State 265 always returns; COLON is its unconditional fallback.
				case 265:
					int LA1686_853 = input.LA(1);



					int index1686_853 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_853);
					if ( s >= 0 ) return s;
					break;
				// State 266 (854): only isTableAliasWithKey can steer it away from COLON.
				case 266:
					int LA1686_854 = input.LA(1);



					int index1686_854 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_854);
					if ( s >= 0 ) return s;
					break;
				// State 267: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 267:
					int LA1686_855 = input.LA(1);



					int index1686_855 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_855);
					if ( s >= 0 ) return s;
					break;
				// State 268, locals suffixed 856: same unconditional two-way choice as state 0.
				case 268:
					int LA1686_856 = input.LA(1);



					int index1686_856 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_856);
					if ( s >= 0 ) return s;
					break;
				// State 269 never leaves s at -1, because its fallback branch is true.
				case 269:
					int LA1686_857 = input.LA(1);



					int index1686_857 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_857);
					if ( s >= 0 ) return s;
					break;
				// State 270, suffix 858: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 270:
					int LA1686_858 = input.LA(1);



					int index1686_858 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_858);
					if ( s >= 0 ) return s;
					break;
				// State 271 always returns; COLON is its unconditional fallback.
				case 271:
					int LA1686_859 = input.LA(1);



					int index1686_859 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_859);
					if ( s >= 0 ) return s;
					break;
				// State 272 (860): only isTableAliasWithKey can steer it away from COLON.
				case 272:
					int LA1686_860 = input.LA(1);



					int index1686_860 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_860);
					if ( s >= 0 ) return s;
					break;
				// State 273: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 273:
					int LA1686_861 = input.LA(1);



					int index1686_861 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_861);
					if ( s >= 0 ) return s;
					break;
				// State 274, locals suffixed 862: same unconditional two-way choice as state 0.
				case 274:
					int LA1686_862 = input.LA(1);



					int index1686_862 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_862);
					if ( s >= 0 ) return s;
					break;
				// State 275 never leaves s at -1, because its fallback branch is true.
				case 275:
					int LA1686_863 = input.LA(1);



					int index1686_863 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_863);
					if ( s >= 0 ) return s;
					break;
				// State 276, suffix 864: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 276:
					int LA1686_864 = input.LA(1);



					int index1686_864 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_864);
					if ( s >= 0 ) return s;
					break;
				// State 277 always returns; COLON is its unconditional fallback.
				case 277:
					int LA1686_865 = input.LA(1);



					int index1686_865 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_865);
					if ( s >= 0 ) return s;
					break;
				// State 278 (866): only isTableAliasWithKey can steer it away from COLON.
				case 278:
					int LA1686_866 = input.LA(1);



					int index1686_866 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_866);
					if ( s >= 0 ) return s;
					break;
				// State 279: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 279:
					int LA1686_867 = input.LA(1);



					int index1686_867 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_867);
					if ( s >= 0 ) return s;
					break;
				// State 280, locals suffixed 868: same unconditional two-way choice as state 0.
				case 280:
					int LA1686_868 = input.LA(1);



					int index1686_868 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_868);
					if ( s >= 0 ) return s;
					break;
				// State 281 never leaves s at -1, because its fallback branch is true.
				case 281:
					int LA1686_869 = input.LA(1);



					int index1686_869 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_869);
					if ( s >= 0 ) return s;
					break;
				// State 282, suffix 870: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 282:
					int LA1686_870 = input.LA(1);



					int index1686_870 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_870);
					if ( s >= 0 ) return s;
					break;
				// State 283 always returns; COLON is its unconditional fallback.
				case 283:
					int LA1686_871 = input.LA(1);



					int index1686_871 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_871);
					if ( s >= 0 ) return s;
					break;
				// State 284 (872): only isTableAliasWithKey can steer it away from COLON.
				case 284:
					int LA1686_872 = input.LA(1);



					int index1686_872 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_872);
					if ( s >= 0 ) return s;
					break;
				// State 285: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 285:
					int LA1686_873 = input.LA(1);



					int index1686_873 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_873);
					if ( s >= 0 ) return s;
					break;
				// State 286, locals suffixed 874: same unconditional two-way choice as state 0.
				case 286:
					int LA1686_874 = input.LA(1);



					int index1686_874 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_874);
					if ( s >= 0 ) return s;
					break;
				// State 287 never leaves s at -1, because its fallback branch is true.
				case 287:
					int LA1686_875 = input.LA(1);



					int index1686_875 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_875);
					if ( s >= 0 ) return s;
					break;
				// State 288, suffix 876: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 288:
					int LA1686_876 = input.LA(1);



					int index1686_876 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_876);
					if ( s >= 0 ) return s;
					break;
				// State 289 always returns; COLON is its unconditional fallback.
				case 289:
					int LA1686_877 = input.LA(1);



					int index1686_877 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_877);
					if ( s >= 0 ) return s;
					break;
				// State 290 (878): only isTableAliasWithKey can steer it away from COLON.
				case 290:
					int LA1686_878 = input.LA(1);



					int index1686_878 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_878);
					if ( s >= 0 ) return s;
					break;
				// State 291: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 291:
					int LA1686_879 = input.LA(1);



					int index1686_879 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_879);
					if ( s >= 0 ) return s;
					break;
				// State 292, locals suffixed 880: same unconditional two-way choice as state 0.
				case 292:
					int LA1686_880 = input.LA(1);



					int index1686_880 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_880);
					if ( s >= 0 ) return s;
					break;
				// State 293 never leaves s at -1, because its fallback branch is true.
				case 293:
					int LA1686_881 = input.LA(1);



					int index1686_881 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_881);
					if ( s >= 0 ) return s;
					break;
				// State 294, suffix 882: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 294:
					int LA1686_882 = input.LA(1);



					int index1686_882 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_882);
					if ( s >= 0 ) return s;
					break;
				// State 295 always returns; COLON is its unconditional fallback.
				case 295:
					int LA1686_883 = input.LA(1);



					int index1686_883 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_883);
					if ( s >= 0 ) return s;
					break;
				// State 296 (884): only isTableAliasWithKey can steer it away from COLON.
				case 296:
					int LA1686_884 = input.LA(1);



					int index1686_884 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_884);
					if ( s >= 0 ) return s;
					break;
				// State 297: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 297:
					int LA1686_885 = input.LA(1);



					int index1686_885 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_885);
					if ( s >= 0 ) return s;
					break;
				// State 298, locals suffixed 886: same unconditional two-way choice as state 0.
				case 298:
					int LA1686_886 = input.LA(1);



					int index1686_886 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_886);
					if ( s >= 0 ) return s;
					break;
				// State 299 never leaves s at -1, because its fallback branch is true.
				case 299:
					int LA1686_887 = input.LA(1);



					int index1686_887 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_887);
					if ( s >= 0 ) return s;
					break;
				// State 300, suffix 888: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 300:
					int LA1686_888 = input.LA(1);



					int index1686_888 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_888);
					if ( s >= 0 ) return s;
					break;
				// State 301 always returns; COLON is its unconditional fallback.
				case 301:
					int LA1686_889 = input.LA(1);



					int index1686_889 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_889);
					if ( s >= 0 ) return s;
					break;
				// State 302 (890): only isTableAliasWithKey can steer it away from COLON.
				case 302:
					int LA1686_890 = input.LA(1);



					int index1686_890 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_890);
					if ( s >= 0 ) return s;
					break;
				// State 303: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 303:
					int LA1686_891 = input.LA(1);



					int index1686_891 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_891);
					if ( s >= 0 ) return s;
					break;
				// State 304, locals suffixed 892: same unconditional two-way choice as state 0.
				case 304:
					int LA1686_892 = input.LA(1);



					int index1686_892 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_892);
					if ( s >= 0 ) return s;
					break;
				// State 305 never leaves s at -1, because its fallback branch is true.
				case 305:
					int LA1686_893 = input.LA(1);



					int index1686_893 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_893);
					if ( s >= 0 ) return s;
					break;
				// State 306, suffix 894: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 306:
					int LA1686_894 = input.LA(1);



					int index1686_894 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_894);
					if ( s >= 0 ) return s;
					break;
				// State 307 always returns; COLON is its unconditional fallback.
				case 307:
					int LA1686_895 = input.LA(1);



					int index1686_895 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_895);
					if ( s >= 0 ) return s;
					break;
				// State 308 (896): only isTableAliasWithKey can steer it away from COLON.
				case 308:
					int LA1686_896 = input.LA(1);



					int index1686_896 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_896);
					if ( s >= 0 ) return s;
					break;
				// State 309: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 309:
					int LA1686_897 = input.LA(1);



					int index1686_897 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_897);
					if ( s >= 0 ) return s;
					break;
				// State 310, locals suffixed 898: same unconditional two-way choice as state 0.
				case 310:
					int LA1686_898 = input.LA(1);



					int index1686_898 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_898);
					if ( s >= 0 ) return s;
					break;
				// State 311 never leaves s at -1, because its fallback branch is true.
				case 311:
					int LA1686_899 = input.LA(1);



					int index1686_899 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_899);
					if ( s >= 0 ) return s;
					break;
				// State 312, suffix 900: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 312:
					int LA1686_900 = input.LA(1);



					int index1686_900 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_900);
					if ( s >= 0 ) return s;
					break;
				// State 313 always returns; COLON is its unconditional fallback.
				case 313:
					int LA1686_901 = input.LA(1);



					int index1686_901 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_901);
					if ( s >= 0 ) return s;
					break;
				// State 314 (902): only isTableAliasWithKey can steer it away from COLON.
				case 314:
					int LA1686_902 = input.LA(1);



					int index1686_902 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_902);
					if ( s >= 0 ) return s;
					break;
				// State 315: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 315:
					int LA1686_903 = input.LA(1);



					int index1686_903 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_903);
					if ( s >= 0 ) return s;
					break;
				// State 316, locals suffixed 904: same unconditional two-way choice as state 0.
				case 316:
					int LA1686_904 = input.LA(1);



					int index1686_904 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_904);
					if ( s >= 0 ) return s;
					break;
				// State 317 never leaves s at -1, because its fallback branch is true.
				case 317:
					int LA1686_905 = input.LA(1);



					int index1686_905 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_905);
					if ( s >= 0 ) return s;
					break;
				// State 318, suffix 906: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 318:
					int LA1686_906 = input.LA(1);



					int index1686_906 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_906);
					if ( s >= 0 ) return s;
					break;
				// State 319 always returns; COLON is its unconditional fallback.
				case 319:
					int LA1686_907 = input.LA(1);



					int index1686_907 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_907);
					if ( s >= 0 ) return s;
					break;
				// State 320 (908): only isTableAliasWithKey can steer it away from COLON.
				case 320:
					int LA1686_908 = input.LA(1);



					int index1686_908 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_908);
					if ( s >= 0 ) return s;
					break;
				// State 321: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 321:
					int LA1686_909 = input.LA(1);



					int index1686_909 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_909);
					if ( s >= 0 ) return s;
					break;
				// State 322 (910) is the last unconditional state before the guarded run that
				// starts at 323.
				case 322:
					int LA1686_910 = input.LA(1);



					int index1686_910 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_910);
					if ( s >= 0 ) return s;
					break;
				// States 323 to 329 form the largest guarded run, and only 325 inside it keeps the
				// unconditional COLON. State 323 (911) itself needs isTableAlias for COLON.
				case 323:
					int LA1686_911 = input.LA(1);



					int index1686_911 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (isTableAlias()) ) { s = COLON; }


					input.Seek(index1686_911);
					if ( s >= 0 ) return s;
					// This break is taken when state 323 rejects the input under both predicates.
					// The exception after the switch will then carry 323.
					break;
				// State 324 (suffix 912) is guarded like 323, so an input rejected by both
				// predicates here ends in the failure code.
				case 324:
					int LA1686_912 = input.LA(1);



					int index1686_912 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (isTableAlias()) ) { s = COLON; }


					input.Seek(index1686_912);
					if ( s >= 0 ) return s;
					// State 324's fall-through: s is -1 while _s still holds 324 for the report.
					break;
				// State 325 (suffix 913) sits inside the guarded run 323 to 329 yet falls back to
				// COLON unconditionally, so it always returns.
				case 325:
					int LA1686_913 = input.LA(1);



					int index1686_913 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_913);
					if ( s >= 0 ) return s;
					break;
				// State 326 (914) resumes the guard: COLON only when isTableAlias holds after
				// isTableAliasWithKey has failed.
				case 326:
					int LA1686_914 = input.LA(1);



					int index1686_914 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (isTableAlias()) ) { s = COLON; }


					// Restoring the scan position comes before the failure decision, so state 326
					// never leaves the stream rewound to the decision start.
					input.Seek(index1686_914);
					if ( s >= 0 ) return s;
					// Failure exit for state 326; during backtracking this ends as a quiet -1
					// return, not an exception.
					break;
				// State 327 (915): same guarded chain. Keyed alias gives LESS_THAN_OR_EQUALS_OP,
				// plain alias gives COLON, and neither gives -1.
				case 327:
					int LA1686_915 = input.LA(1);



					int index1686_915 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (isTableAlias()) ) { s = COLON; }


					input.Seek(index1686_915);
					if ( s >= 0 ) return s;
					// Both predicates false in state 327 lead here, then to the backtracking
					// check.
					break;
				// State 328 (916): guarded, so this is one of the states where a name that is no
				// kind of alias stops the prediction.
				case 328:
					int LA1686_916 = input.LA(1);



					int index1686_916 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (isTableAlias()) ) { s = COLON; }


					input.Seek(index1686_916);
					if ( s >= 0 ) return s;
					// State 328's fall-through: the exception will name 328 through _s.
					break;
				// State 329 (917) closes the guarded run 323 to 329; isTableAlias is still
				// required for COLON.
				case 329:
					int LA1686_917 = input.LA(1);



					int index1686_917 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (isTableAlias()) ) { s = COLON; }


					// The Seek precedes the return test, as in every state, so a failed state 329
					// has already restored the scan position.
					input.Seek(index1686_917);
					if ( s >= 0 ) return s;
					// This break is taken when state 329 matches neither predicate.
					break;
				// State 330 (918) ends the guarded run; from here to 390 every state falls back to
				// COLON unconditionally.
				case 330:
					int LA1686_918 = input.LA(1);



					int index1686_918 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_918);
					if ( s >= 0 ) return s;
					break;
				// State 331 always returns; COLON is its unconditional fallback.
				case 331:
					int LA1686_919 = input.LA(1);



					int index1686_919 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_919);
					if ( s >= 0 ) return s;
					break;
				// State 332 (920): only isTableAliasWithKey can steer it away from COLON.
				case 332:
					int LA1686_920 = input.LA(1);



					int index1686_920 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_920);
					if ( s >= 0 ) return s;
					break;
				// State 333: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 333:
					int LA1686_921 = input.LA(1);



					int index1686_921 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_921);
					if ( s >= 0 ) return s;
					break;
				// State 334, locals suffixed 922: same unconditional two-way choice as state 0.
				case 334:
					int LA1686_922 = input.LA(1);



					int index1686_922 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_922);
					if ( s >= 0 ) return s;
					break;
				// State 335 never leaves s at -1, because its fallback branch is true.
				case 335:
					int LA1686_923 = input.LA(1);



					int index1686_923 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_923);
					if ( s >= 0 ) return s;
					break;
				// State 336, suffix 924: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 336:
					int LA1686_924 = input.LA(1);



					int index1686_924 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_924);
					if ( s >= 0 ) return s;
					break;
				// State 337 always returns; COLON is its unconditional fallback.
				case 337:
					int LA1686_925 = input.LA(1);



					int index1686_925 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_925);
					if ( s >= 0 ) return s;
					break;
				// State 338 (926): only isTableAliasWithKey can steer it away from COLON.
				case 338:
					int LA1686_926 = input.LA(1);



					int index1686_926 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_926);
					if ( s >= 0 ) return s;
					break;
				// State 339: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 339:
					int LA1686_927 = input.LA(1);



					int index1686_927 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_927);
					if ( s >= 0 ) return s;
					break;
				// State 340, locals suffixed 928: same unconditional two-way choice as state 0.
				case 340:
					int LA1686_928 = input.LA(1);



					int index1686_928 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_928);
					if ( s >= 0 ) return s;
					break;
				// State 341 never leaves s at -1, because its fallback branch is true.
				case 341:
					int LA1686_929 = input.LA(1);



					int index1686_929 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_929);
					if ( s >= 0 ) return s;
					break;
				// State 342, suffix 930: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 342:
					int LA1686_930 = input.LA(1);



					int index1686_930 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_930);
					if ( s >= 0 ) return s;
					break;
				// State 343 always returns; COLON is its unconditional fallback.
				case 343:
					int LA1686_931 = input.LA(1);



					int index1686_931 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_931);
					if ( s >= 0 ) return s;
					break;
				// State 344 (932): only isTableAliasWithKey can steer it away from COLON.
				case 344:
					int LA1686_932 = input.LA(1);



					int index1686_932 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_932);
					if ( s >= 0 ) return s;
					break;
				// State 345: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 345:
					int LA1686_933 = input.LA(1);



					int index1686_933 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_933);
					if ( s >= 0 ) return s;
					break;
				// State 346, locals suffixed 934: same unconditional two-way choice as state 0.
				case 346:
					int LA1686_934 = input.LA(1);



					int index1686_934 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_934);
					if ( s >= 0 ) return s;
					break;
				// State 347 never leaves s at -1, because its fallback branch is true.
				case 347:
					int LA1686_935 = input.LA(1);



					int index1686_935 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_935);
					if ( s >= 0 ) return s;
					break;
				// State 348, suffix 936: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 348:
					int LA1686_936 = input.LA(1);



					int index1686_936 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_936);
					if ( s >= 0 ) return s;
					break;
				// State 349 always returns; COLON is its unconditional fallback.
				case 349:
					int LA1686_937 = input.LA(1);



					int index1686_937 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_937);
					if ( s >= 0 ) return s;
					break;
				// State 350 (938): only isTableAliasWithKey can steer it away from COLON.
				case 350:
					int LA1686_938 = input.LA(1);



					int index1686_938 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_938);
					if ( s >= 0 ) return s;
					break;
				// State 351: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 351:
					int LA1686_939 = input.LA(1);



					int index1686_939 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_939);
					if ( s >= 0 ) return s;
					break;
				// State 352, locals suffixed 940: same unconditional two-way choice as state 0.
				case 352:
					int LA1686_940 = input.LA(1);



					int index1686_940 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_940);
					if ( s >= 0 ) return s;
					break;
				// State 353 never leaves s at -1, because its fallback branch is true.
				case 353:
					int LA1686_941 = input.LA(1);



					int index1686_941 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_941);
					if ( s >= 0 ) return s;
					break;
				// State 354, suffix 942: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 354:
					int LA1686_942 = input.LA(1);



					int index1686_942 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_942);
					if ( s >= 0 ) return s;
					break;
				// State 355 always returns; COLON is its unconditional fallback.
				case 355:
					int LA1686_943 = input.LA(1);



					int index1686_943 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_943);
					if ( s >= 0 ) return s;
					break;
				// State 356 (944): only isTableAliasWithKey can steer it away from COLON.
				case 356:
					int LA1686_944 = input.LA(1);



					int index1686_944 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_944);
					if ( s >= 0 ) return s;
					break;
				// State 357: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 357:
					int LA1686_945 = input.LA(1);



					int index1686_945 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_945);
					if ( s >= 0 ) return s;
					break;
				// State 358, locals suffixed 946: same unconditional two-way choice as state 0.
				case 358:
					int LA1686_946 = input.LA(1);



					int index1686_946 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_946);
					if ( s >= 0 ) return s;
					break;
				// State 359 never leaves s at -1, because its fallback branch is true.
				case 359:
					int LA1686_947 = input.LA(1);



					int index1686_947 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_947);
					if ( s >= 0 ) return s;
					break;
				// State 360, suffix 948: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 360:
					int LA1686_948 = input.LA(1);



					int index1686_948 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_948);
					if ( s >= 0 ) return s;
					break;
				// State 361 always returns; COLON is its unconditional fallback.
				case 361:
					int LA1686_949 = input.LA(1);



					int index1686_949 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_949);
					if ( s >= 0 ) return s;
					break;
				// State 362 (950): only isTableAliasWithKey can steer it away from COLON.
				case 362:
					int LA1686_950 = input.LA(1);



					int index1686_950 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_950);
					if ( s >= 0 ) return s;
					break;
				// State 363: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 363:
					int LA1686_951 = input.LA(1);



					int index1686_951 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_951);
					if ( s >= 0 ) return s;
					break;
				// State 364, locals suffixed 952: same unconditional two-way choice as state 0.
				case 364:
					int LA1686_952 = input.LA(1);



					int index1686_952 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_952);
					if ( s >= 0 ) return s;
					break;
				// State 365 never leaves s at -1, because its fallback branch is true.
				case 365:
					int LA1686_953 = input.LA(1);



					int index1686_953 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_953);
					if ( s >= 0 ) return s;
					break;
				// State 366, suffix 954: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 366:
					int LA1686_954 = input.LA(1);



					int index1686_954 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_954);
					if ( s >= 0 ) return s;
					break;
				// State 367 always returns; COLON is its unconditional fallback.
				case 367:
					int LA1686_955 = input.LA(1);



					int index1686_955 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_955);
					if ( s >= 0 ) return s;
					break;
				// State 368 (956): only isTableAliasWithKey can steer it away from COLON.
				case 368:
					int LA1686_956 = input.LA(1);



					int index1686_956 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_956);
					if ( s >= 0 ) return s;
					break;
				// State 369: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 369:
					int LA1686_957 = input.LA(1);



					int index1686_957 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_957);
					if ( s >= 0 ) return s;
					break;
				// State 370, locals suffixed 958: same unconditional two-way choice as state 0.
				case 370:
					int LA1686_958 = input.LA(1);



					int index1686_958 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_958);
					if ( s >= 0 ) return s;
					break;
				// State 371 never leaves s at -1, because its fallback branch is true.
				case 371:
					int LA1686_959 = input.LA(1);



					int index1686_959 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_959);
					if ( s >= 0 ) return s;
					break;
				// State 372, suffix 960: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 372:
					int LA1686_960 = input.LA(1);



					int index1686_960 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_960);
					if ( s >= 0 ) return s;
					break;
				// State 373 always returns; COLON is its unconditional fallback.
				case 373:
					int LA1686_961 = input.LA(1);



					int index1686_961 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_961);
					if ( s >= 0 ) return s;
					break;
				// State 374 (962): only isTableAliasWithKey can steer it away from COLON.
				case 374:
					int LA1686_962 = input.LA(1);



					int index1686_962 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_962);
					if ( s >= 0 ) return s;
					break;
				// State 375: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 375:
					int LA1686_963 = input.LA(1);



					int index1686_963 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_963);
					if ( s >= 0 ) return s;
					break;
				// State 376, locals suffixed 964: same unconditional two-way choice as state 0.
				case 376:
					int LA1686_964 = input.LA(1);



					int index1686_964 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_964);
					if ( s >= 0 ) return s;
					break;
				// State 377 never leaves s at -1, because its fallback branch is true.
				case 377:
					int LA1686_965 = input.LA(1);



					int index1686_965 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_965);
					if ( s >= 0 ) return s;
					break;
				// State 378, suffix 966: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 378:
					int LA1686_966 = input.LA(1);



					int index1686_966 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_966);
					if ( s >= 0 ) return s;
					break;
				// State 379 always returns; COLON is its unconditional fallback.
				case 379:
					int LA1686_967 = input.LA(1);



					int index1686_967 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_967);
					if ( s >= 0 ) return s;
					break;
				// State 380 (968): only isTableAliasWithKey can steer it away from COLON.
				case 380:
					int LA1686_968 = input.LA(1);



					int index1686_968 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_968);
					if ( s >= 0 ) return s;
					break;
				// State 381: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 381:
					int LA1686_969 = input.LA(1);



					int index1686_969 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_969);
					if ( s >= 0 ) return s;
					break;
				// State 382, locals suffixed 970: same unconditional two-way choice as state 0.
				case 382:
					int LA1686_970 = input.LA(1);



					int index1686_970 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_970);
					if ( s >= 0 ) return s;
					break;
				// State 383 never leaves s at -1, because its fallback branch is true.
				case 383:
					int LA1686_971 = input.LA(1);



					int index1686_971 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_971);
					if ( s >= 0 ) return s;
					break;
				// State 384, suffix 972: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 384:
					int LA1686_972 = input.LA(1);



					int index1686_972 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_972);
					if ( s >= 0 ) return s;
					break;
				// State 385 always returns; COLON is its unconditional fallback.
				case 385:
					int LA1686_973 = input.LA(1);



					int index1686_973 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_973);
					if ( s >= 0 ) return s;
					break;
				// State 386 (974): only isTableAliasWithKey can steer it away from COLON.
				case 386:
					int LA1686_974 = input.LA(1);



					int index1686_974 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_974);
					if ( s >= 0 ) return s;
					break;
				// State 387: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 387:
					int LA1686_975 = input.LA(1);



					int index1686_975 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_975);
					if ( s >= 0 ) return s;
					break;
				// State 388, locals suffixed 976: same unconditional two-way choice as state 0.
				case 388:
					int LA1686_976 = input.LA(1);



					int index1686_976 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_976);
					if ( s >= 0 ) return s;
					break;
				// State 389 never leaves s at -1, because its fallback branch is true.
				case 389:
					int LA1686_977 = input.LA(1);



					int index1686_977 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_977);
					if ( s >= 0 ) return s;
					break;
				// State 390 (978) is the last unconditional state before guarded state 391.
				case 390:
					int LA1686_978 = input.LA(1);



					int index1686_978 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_978);
					if ( s >= 0 ) return s;
					break;
				// State 391 (suffix 979) is guarded: after a failed keyed-alias test, COLON is
				// chosen only if isTableAlias holds, and otherwise s stays -1.
				case 391:
					int LA1686_979 = input.LA(1);



					int index1686_979 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (isTableAlias()) ) { s = COLON; }


					// The seek back happens before the outcome check, so state 391 restores the
					// scan position on both success and failure.
					input.Seek(index1686_979);
					if ( s >= 0 ) return s;
					// This break is reached when state 391 accepts neither predicate; the failure
					// code follows.
					break;
				// State 392 (980) resumes the unconditional pattern, which holds through state
				// 422.
				case 392:
					int LA1686_980 = input.LA(1);



					int index1686_980 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_980);
					if ( s >= 0 ) return s;
					break;
				// State 393: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 393:
					int LA1686_981 = input.LA(1);



					int index1686_981 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_981);
					if ( s >= 0 ) return s;
					break;
				// State 394, locals suffixed 982: same unconditional two-way choice as state 0.
				case 394:
					int LA1686_982 = input.LA(1);



					int index1686_982 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_982);
					if ( s >= 0 ) return s;
					break;
				// State 395 never leaves s at -1, because its fallback branch is true.
				case 395:
					int LA1686_983 = input.LA(1);



					int index1686_983 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_983);
					if ( s >= 0 ) return s;
					break;
				// State 396, suffix 984: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 396:
					int LA1686_984 = input.LA(1);



					int index1686_984 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_984);
					if ( s >= 0 ) return s;
					break;
				// State 397 always returns; COLON is its unconditional fallback.
				case 397:
					int LA1686_985 = input.LA(1);



					int index1686_985 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_985);
					if ( s >= 0 ) return s;
					break;
				// State 398 (986): only isTableAliasWithKey can steer it away from COLON.
				case 398:
					int LA1686_986 = input.LA(1);



					int index1686_986 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_986);
					if ( s >= 0 ) return s;
					break;
				// State 399: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 399:
					int LA1686_987 = input.LA(1);



					int index1686_987 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_987);
					if ( s >= 0 ) return s;
					break;
				// State 400, locals suffixed 988: same unconditional two-way choice as state 0.
				case 400:
					int LA1686_988 = input.LA(1);



					int index1686_988 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_988);
					if ( s >= 0 ) return s;
					break;
				// State 401 never leaves s at -1, because its fallback branch is true.
				case 401:
					int LA1686_989 = input.LA(1);



					int index1686_989 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_989);
					if ( s >= 0 ) return s;
					break;
				// State 402, suffix 990: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 402:
					int LA1686_990 = input.LA(1);



					int index1686_990 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_990);
					if ( s >= 0 ) return s;
					break;
				// State 403 always returns; COLON is its unconditional fallback.
				case 403:
					int LA1686_991 = input.LA(1);



					int index1686_991 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_991);
					if ( s >= 0 ) return s;
					break;
				// State 404 (992): only isTableAliasWithKey can steer it away from COLON.
				case 404:
					int LA1686_992 = input.LA(1);



					int index1686_992 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_992);
					if ( s >= 0 ) return s;
					break;
				// State 405: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 405:
					int LA1686_993 = input.LA(1);



					int index1686_993 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_993);
					if ( s >= 0 ) return s;
					break;
				// State 406, locals suffixed 994: same unconditional two-way choice as state 0.
				case 406:
					int LA1686_994 = input.LA(1);



					int index1686_994 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_994);
					if ( s >= 0 ) return s;
					break;
				// State 407 never leaves s at -1, because its fallback branch is true.
				case 407:
					int LA1686_995 = input.LA(1);



					int index1686_995 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_995);
					if ( s >= 0 ) return s;
					break;
				// State 408, suffix 996: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 408:
					int LA1686_996 = input.LA(1);



					int index1686_996 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_996);
					if ( s >= 0 ) return s;
					break;
				// State 409 always returns; COLON is its unconditional fallback.
				case 409:
					int LA1686_997 = input.LA(1);



					int index1686_997 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_997);
					if ( s >= 0 ) return s;
					break;
				// State 410 (998): only isTableAliasWithKey can steer it away from COLON.
				case 410:
					int LA1686_998 = input.LA(1);



					int index1686_998 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_998);
					if ( s >= 0 ) return s;
					break;
				// State 411: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 411:
					int LA1686_999 = input.LA(1);



					int index1686_999 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_999);
					if ( s >= 0 ) return s;
					break;
				// State 412, locals suffixed 1000: same unconditional two-way choice as state 0.
				case 412:
					int LA1686_1000 = input.LA(1);



					int index1686_1000 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_1000);
					if ( s >= 0 ) return s;
					break;
				// State 413 never leaves s at -1, because its fallback branch is true.
				case 413:
					int LA1686_1001 = input.LA(1);



					int index1686_1001 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_1001);
					if ( s >= 0 ) return s;
					break;
				// State 414, suffix 1002: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 414:
					int LA1686_1002 = input.LA(1);



					int index1686_1002 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_1002);
					if ( s >= 0 ) return s;
					break;
				// State 415 always returns; COLON is its unconditional fallback.
				case 415:
					int LA1686_1003 = input.LA(1);



					int index1686_1003 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_1003);
					if ( s >= 0 ) return s;
					break;
				// State 416 (1004): only isTableAliasWithKey can steer it away from COLON.
				case 416:
					int LA1686_1004 = input.LA(1);



					int index1686_1004 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_1004);
					if ( s >= 0 ) return s;
					break;
				// State 417: keyed alias is checked first, then unconditional COLON, so it cannot
				// fail.
				case 417:
					int LA1686_1005 = input.LA(1);



					int index1686_1005 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_1005);
					if ( s >= 0 ) return s;
					break;
				// State 418, locals suffixed 1006: same unconditional two-way choice as state 0.
				case 418:
					int LA1686_1006 = input.LA(1);



					int index1686_1006 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_1006);
					if ( s >= 0 ) return s;
					break;
				// State 419 never leaves s at -1, because its fallback branch is true.
				case 419:
					int LA1686_1007 = input.LA(1);



					int index1686_1007 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_1007);
					if ( s >= 0 ) return s;
					break;
				// State 420, suffix 1008: keyed alias gives LESS_THAN_OR_EQUALS_OP, otherwise
				// COLON.
				case 420:
					int LA1686_1008 = input.LA(1);



					int index1686_1008 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_1008);
					if ( s >= 0 ) return s;
					break;
				// State 421 always returns; COLON is its unconditional fallback.
				case 421:
					int LA1686_1009 = input.LA(1);



					int index1686_1009 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_1009);
					if ( s >= 0 ) return s;
					break;
				// State 422 (1010) is the last unconditional state before the guarded tail that
				// begins at 423.
				case 422:
					int LA1686_1010 = input.LA(1);



					int index1686_1010 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_1010);
					if ( s >= 0 ) return s;
					break;
				// State 423 (suffix 1011) opens the guarded tail. COLON needs isTableAlias, so an
				// input failing both predicates reaches the failure code.
				case 423:
					int LA1686_1011 = input.LA(1);



					int index1686_1011 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (isTableAlias()) ) { s = COLON; }


					input.Seek(index1686_1011);
					if ( s >= 0 ) return s;
					// This is state 423's fall-through; _s keeps 423 for the exception built after
					// the switch.
					break;
				// States 424 and 425 interrupt the guarded tail with an unconditional COLON
				// fallback; state 424 (1012) always returns.
				case 424:
					int LA1686_1012 = input.LA(1);



					int index1686_1012 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_1012);
					if ( s >= 0 ) return s;
					break;
				// State 425 (1013) has an unconditional COLON and is the highest-numbered state
				// that cannot fail.
				case 425:
					int LA1686_1013 = input.LA(1);



					int index1686_1013 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (true) ) { s = COLON; }


					input.Seek(index1686_1013);
					if ( s >= 0 ) return s;
					break;
				// State 426 (1014) is guarded again: isTableAliasWithKey first, then isTableAlias
				// for COLON, and -1 if both fail.
				case 426:
					int LA1686_1014 = input.LA(1);



					int index1686_1014 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (isTableAlias()) ) { s = COLON; }


					input.Seek(index1686_1014);
					if ( s >= 0 ) return s;
					// State 426's failure exit leads to the backtracking check and then, outside
					// backtracking, to the thrown exception.
					break;
				// State 427 (1015): guarded; a plain alias still yields COLON when the keyed check
				// fails.
				case 427:
					int LA1686_1015 = input.LA(1);



					int index1686_1015 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (isTableAlias()) ) { s = COLON; }


					input.Seek(index1686_1015);
					if ( s >= 0 ) return s;
					// This break is taken when state 427 finds neither a keyed nor a plain alias.
					break;
				// State 428 (1016): guarded, with the same order of predicate tests as every other
				// state.
				case 428:
					int LA1686_1016 = input.LA(1);



					int index1686_1016 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (isTableAlias()) ) { s = COLON; }


					input.Seek(index1686_1016);
					if ( s >= 0 ) return s;
					// State 428's fall-through: s is -1 and _s is 428 when control leaves the
					// switch.
					break;
				// State 429 (suffix 1017) is the highest state handled and is guarded; any larger
				// s skips the switch entirely.
				case 429:
					int LA1686_1017 = input.LA(1);



					int index1686_1017 = input.Index;
					input.Rewind();
					s = -1;
					if ( (isTableAliasWithKey()) ) { s = LESS_THAN_OR_EQUALS_OP; }

					else if ( (isTableAlias()) ) { s = COLON; }


					// Even in the last state the scan position is restored before the outcome is
					// checked.
					input.Seek(index1686_1017);
					if ( s >= 0 ) return s;
					// Both predicates false in state 429 lead here, the last route into the
					// failure code.
					break;
			}
			// While a syntactic predicate is being tried (backtracking above zero), a dead end is
			// not an error. The method sets state.failed and returns -1 so the speculative attempt
			// can unwind and try another alternative without reporting anything. Example: failing
			// state 31 during backtracking returns -1 with no exception.
			if (state.backtracking > 0) {state.failed = true; return -1;}

			// The exception records the DFA's description, decision number 1686, the original
			// state from _s rather than the -1 in s, and the stream, which by now sits back at its
			// scan position.
			NoViableAltException nvae1686 =
				new NoViableAltException(dfa.Description, 1686, _s, input);
			// Hands the exception to the DFA's error hook before throwing, so any reporting the
			// hook does happens even if a caller later catches the exception.
			dfa.Error(nvae1686);
			// Outside backtracking, the method never returns normally from here; the exception
			// carries the failed prediction to the caller of the DFA.
			throw nvae1686;
	}
}
}
