/*
 * Resolves one prediction decision of a generated ANTLR 3 parser for PL/SQL by checking whether
 * the token at the start of the decision reads collate. The DFA for decision 458 calls
 * SpecialStateTransition458 when it reaches one of its 406 special states, passing the
 * special-state index as s. Every case rewinds the token stream to the prediction mark, tests the
 * first token's text, seeks back to where lookahead had reached and returns the next state: the
 * EQUALS_OP value on a match, 2 otherwise. A state index that no case handles makes the method
 * fail quietly while backtracking, or else report and throw a NoViableAltException. The method
 * relies on the caller having marked the stream at the decision start before prediction began.
 */
#pragma warning disable CA1822 // Mark members as static - ANTLR methods cannot be static due to instance state dependencies
#pragma warning disable IDE1006 // Naming Styles - ANTLR uses preserved naming from Java grammar
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    #pragma warning disable 168, 219

    using Antlr.Runtime;

    public partial class PLSQLALLV1Parser : BaseParser
    {
        #region DFA - Generated DFA Classes

        /// <summary>Special state transition handler for DFA 458</summary>
        private int SpecialStateTransition458(DFA dfa, int s, IIntStream _input)
        {
            // The cast exposes LT(1), which returns tokens that have text, while IIntStream offers
            // only integer lookahead through LA; a stream that is not a token stream would make
            // this cast throw InvalidCastException.
            ITokenStream input = (ITokenStream)_input;
            // _s keeps the incoming state because every case overwrites s with -1, and the error
            // report after the switch must name the state that was entered, not the overwritten
            // value.
            int _s = s;
            // s is the special-state index the DFA passes in; a value outside 0 to 405 matches no
            // case and goes straight to the error handling after the switch.
            switch (s)
            {
                // Cases 0 to 405 all run the same test; each differs only in its locals' suffix,
                // here 37, and in the stream position those locals save.
                case 0:
                    int LA458_37 = input.LA(1);
                    // The current lookahead position is saved first because the Rewind below moves
                    // the stream away from it; Seek(index458_37) later brings it back.
                    int index458_37 = input.Index;
                    // Rewind with no argument returns to the most recent mark, which DFA
                    // prediction sets at the decision start, so LT(1) on the next lines names the
                    // decision's first token.
                    input.Rewind();
                    // -1 stands for no target yet; the error path after the switch is reached only
                    // if s stays negative.
                    s = -1;
                    // Example: a first token whose text is collate sets s to EQUALS_OP; an
                    // identifier or an equals sign fails the check and gets 2 from the fallback
                    // branch.
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    // Seek has to run before the return so the DFA continues from the position it
                    // had reached; returning first would leave the stream at the mark and throw
                    // off the rest of prediction.
                    input.Seek(index458_37);
                    // The returned s is the DFA's next state; because the fallback branch always
                    // assigns 2, a first token that is not collate still yields a target here.
                    if (s >= 0) return s;
                    break;
                // In state 1, a first token such as a comma fails the collate check, so the
                // always-true branch sets s to 2 and the method returns.
                case 1:
                    int LA458_40 = input.LA(1);
                    int index458_40 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_40);
                    if (s >= 0) return s;
                    break;
                // State 2 must Seek to index458_77 before returning, since the DFA resumes from
                // the lookahead it had reached, not from the mark.
                case 2:
                    int LA458_77 = input.LA(1);
                    int index458_77 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_77);
                    if (s >= 0) return s;
                    break;
                // State 3 reads LT(1) only after Rewind, so it tests the token where decision 458
                // began, not the token the DFA had reached here.
                case 3:
                    int LA458_83 = input.LA(1);
                    int index458_83 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_83);
                    if (s >= 0) return s;
                    break;
                // State 4 clears s to -1, and both branches overwrite it, so the s >= 0 test sees
                // either the EQUALS_OP value or 2.
                case 4:
                    int LA458_162 = input.LA(1);
                    int index458_162 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_162);
                    if (s >= 0) return s;
                    break;
                // When the decision starts with collate, state 5 hands EQUALS_OP back to the DFA
                // as its next state; otherwise it hands back 2.
                case 5:
                    int LA458_169 = input.LA(1);
                    int index458_169 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_169);
                    if (s >= 0) return s;
                    break;
                // State 6 stores the position in index458_219 before Rewind moves the stream;
                // Rewind keeps no record of it, so Seek needs this copy.
                case 6:
                    int LA458_219 = input.LA(1);
                    int index458_219 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_219);
                    if (s >= 0) return s;
                    break;
                // Trace for state 7: stream at p, mark at m; Rewind goes to m, LT(1) reads token
                // m, Seek(index458_310) returns to p.
                case 7:
                    int LA458_310 = input.LA(1);
                    int index458_310 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_310);
                    if (s >= 0) return s;
                    break;
                // State 8 tests collate first, so when that check succeeds the fallback branch to
                // 2 is not evaluated and EQUALS_OP is returned.
                case 8:
                    int LA458_311 = input.LA(1);
                    int index458_311 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_311);
                    if (s >= 0) return s;
                    break;
                // State 9 decides on the text of the decision's first token rather than on a token
                // type, which is why the stream is rewound first.
                case 9:
                    int LA458_312 = input.LA(1);
                    int index458_312 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_312);
                    if (s >= 0) return s;
                    break;
                // State 10 saves index458_363, rewinds to the mark, checks that token for collate
                // and seeks back; a match gives EQUALS_OP, otherwise 2.
                case 10:
                    int LA458_363 = input.LA(1);
                    int index458_363 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_363);
                    if (s >= 0) return s;
                    break;
                // In state 11, a first token such as a comma fails the collate check, so the
                // always-true branch sets s to 2 and the method returns.
                case 11:
                    int LA458_364 = input.LA(1);
                    int index458_364 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_364);
                    if (s >= 0) return s;
                    break;
                // State 12 must Seek to index458_383 before returning, since the DFA resumes from
                // the lookahead it had reached, not from the mark.
                case 12:
                    int LA458_383 = input.LA(1);
                    int index458_383 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_383);
                    if (s >= 0) return s;
                    break;
                // State 13 reads LT(1) only after Rewind, so it tests the token where decision 458
                // began, not the token the DFA had reached here.
                case 13:
                    int LA458_384 = input.LA(1);
                    int index458_384 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_384);
                    if (s >= 0) return s;
                    break;
                // State 14 clears s to -1, and both branches overwrite it, so the s >= 0 test sees
                // either the EQUALS_OP value or 2.
                case 14:
                    int LA458_385 = input.LA(1);
                    int index458_385 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_385);
                    if (s >= 0) return s;
                    break;
                // When the decision starts with collate, state 15 hands EQUALS_OP back to the DFA
                // as its next state; otherwise it hands back 2.
                case 15:
                    int LA458_427 = input.LA(1);
                    int index458_427 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_427);
                    if (s >= 0) return s;
                    break;
                // State 16 stores the position in index458_475 before Rewind moves the stream;
                // Rewind keeps no record of it, so Seek needs this copy.
                case 16:
                    int LA458_475 = input.LA(1);
                    int index458_475 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_475);
                    if (s >= 0) return s;
                    break;
                // Trace for state 17: stream at p, mark at m; Rewind goes to m, LT(1) reads token
                // m, Seek(index458_486) returns to p.
                case 17:
                    int LA458_486 = input.LA(1);
                    int index458_486 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_486);
                    if (s >= 0) return s;
                    break;
                // State 18 tests collate first, so when that check succeeds the fallback branch to
                // 2 is not evaluated and EQUALS_OP is returned.
                case 18:
                    int LA458_530 = input.LA(1);
                    int index458_530 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_530);
                    if (s >= 0) return s;
                    break;
                // State 19 decides on the text of the decision's first token rather than on a
                // token type, which is why the stream is rewound first.
                case 19:
                    int LA458_556 = input.LA(1);
                    int index458_556 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_556);
                    if (s >= 0) return s;
                    break;
                // State 20 saves index458_573, rewinds to the mark, checks that token for collate
                // and seeks back; a match gives EQUALS_OP, otherwise 2.
                case 20:
                    int LA458_573 = input.LA(1);
                    int index458_573 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_573);
                    if (s >= 0) return s;
                    break;
                // In state 21, a first token such as a comma fails the collate check, so the
                // always-true branch sets s to 2 and the method returns.
                case 21:
                    int LA458_647 = input.LA(1);
                    int index458_647 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_647);
                    if (s >= 0) return s;
                    break;
                // State 22 must Seek to index458_651 before returning, since the DFA resumes from
                // the lookahead it had reached, not from the mark.
                case 22:
                    int LA458_651 = input.LA(1);
                    int index458_651 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_651);
                    if (s >= 0) return s;
                    break;
                // State 23 reads LT(1) only after Rewind, so it tests the token where decision 458
                // began, not the token the DFA had reached here.
                case 23:
                    int LA458_655 = input.LA(1);
                    int index458_655 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_655);
                    if (s >= 0) return s;
                    break;
                // State 24 clears s to -1, and both branches overwrite it, so the s >= 0 test sees
                // either the EQUALS_OP value or 2.
                case 24:
                    int LA458_686 = input.LA(1);
                    int index458_686 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_686);
                    if (s >= 0) return s;
                    break;
                // When the decision starts with collate, state 25 hands EQUALS_OP back to the DFA
                // as its next state; otherwise it hands back 2.
                case 25:
                    int LA458_689 = input.LA(1);
                    int index458_689 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_689);
                    if (s >= 0) return s;
                    break;
                // State 26 stores the position in index458_692 before Rewind moves the stream;
                // Rewind keeps no record of it, so Seek needs this copy.
                case 26:
                    int LA458_692 = input.LA(1);
                    int index458_692 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_692);
                    if (s >= 0) return s;
                    break;
                // Trace for state 27: stream at p, mark at m; Rewind goes to m, LT(1) reads token
                // m, Seek(index458_723) returns to p.
                case 27:
                    int LA458_723 = input.LA(1);
                    int index458_723 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_723);
                    if (s >= 0) return s;
                    break;
                // State 28 tests collate first, so when that check succeeds the fallback branch to
                // 2 is not evaluated and EQUALS_OP is returned.
                case 28:
                    int LA458_727 = input.LA(1);
                    int index458_727 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_727);
                    if (s >= 0) return s;
                    break;
                // State 29 decides on the text of the decision's first token rather than on a
                // token type, which is why the stream is rewound first.
                case 29:
                    int LA458_731 = input.LA(1);
                    int index458_731 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_731);
                    if (s >= 0) return s;
                    break;
                // State 30 saves index458_743, rewinds to the mark, checks that token for collate
                // and seeks back; a match gives EQUALS_OP, otherwise 2.
                case 30:
                    int LA458_743 = input.LA(1);
                    int index458_743 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_743);
                    if (s >= 0) return s;
                    break;
                // In state 31, a first token such as a comma fails the collate check, so the
                // always-true branch sets s to 2 and the method returns.
                case 31:
                    int LA458_747 = input.LA(1);
                    int index458_747 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_747);
                    if (s >= 0) return s;
                    break;
                // State 32 must Seek to index458_751 before returning, since the DFA resumes from
                // the lookahead it had reached, not from the mark.
                case 32:
                    int LA458_751 = input.LA(1);
                    int index458_751 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_751);
                    if (s >= 0) return s;
                    break;
                // State 33 reads LT(1) only after Rewind, so it tests the token where decision 458
                // began, not the token the DFA had reached here.
                case 33:
                    int LA458_755 = input.LA(1);
                    int index458_755 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_755);
                    if (s >= 0) return s;
                    break;
                // State 34 clears s to -1, and both branches overwrite it, so the s >= 0 test sees
                // either the EQUALS_OP value or 2.
                case 34:
                    int LA458_759 = input.LA(1);
                    int index458_759 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_759);
                    if (s >= 0) return s;
                    break;
                // When the decision starts with collate, state 35 hands EQUALS_OP back to the DFA
                // as its next state; otherwise it hands back 2.
                case 35:
                    int LA458_767 = input.LA(1);
                    int index458_767 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_767);
                    if (s >= 0) return s;
                    break;
                // State 36 stores the position in index458_780 before Rewind moves the stream;
                // Rewind keeps no record of it, so Seek needs this copy.
                case 36:
                    int LA458_780 = input.LA(1);
                    int index458_780 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_780);
                    if (s >= 0) return s;
                    break;
                // Trace for state 37: stream at p, mark at m; Rewind goes to m, LT(1) reads token
                // m, Seek(index458_783) returns to p.
                case 37:
                    int LA458_783 = input.LA(1);
                    int index458_783 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_783);
                    if (s >= 0) return s;
                    break;
                // State 38 tests collate first, so when that check succeeds the fallback branch to
                // 2 is not evaluated and EQUALS_OP is returned.
                case 38:
                    int LA458_796 = input.LA(1);
                    int index458_796 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_796);
                    if (s >= 0) return s;
                    break;
                // State 39 decides on the text of the decision's first token rather than on a
                // token type, which is why the stream is rewound first.
                case 39:
                    int LA458_799 = input.LA(1);
                    int index458_799 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_799);
                    if (s >= 0) return s;
                    break;
                // State 40 saves index458_812, rewinds to the mark, checks that token for collate
                // and seeks back; a match gives EQUALS_OP, otherwise 2.
                case 40:
                    int LA458_812 = input.LA(1);
                    int index458_812 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_812);
                    if (s >= 0) return s;
                    break;
                // In state 41, a first token such as a comma fails the collate check, so the
                // always-true branch sets s to 2 and the method returns.
                case 41:
                    int LA458_815 = input.LA(1);
                    int index458_815 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_815);
                    if (s >= 0) return s;
                    break;
                // State 42 must Seek to index458_828 before returning, since the DFA resumes from
                // the lookahead it had reached, not from the mark.
                case 42:
                    int LA458_828 = input.LA(1);
                    int index458_828 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_828);
                    if (s >= 0) return s;
                    break;
                // State 43 reads LT(1) only after Rewind, so it tests the token where decision 458
                // began, not the token the DFA had reached here.
                case 43:
                    int LA458_831 = input.LA(1);
                    int index458_831 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_831);
                    if (s >= 0) return s;
                    break;
                // State 44 clears s to -1, and both branches overwrite it, so the s >= 0 test sees
                // either the EQUALS_OP value or 2.
                case 44:
                    int LA458_844 = input.LA(1);
                    int index458_844 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_844);
                    if (s >= 0) return s;
                    break;
                // When the decision starts with collate, state 45 hands EQUALS_OP back to the DFA
                // as its next state; otherwise it hands back 2.
                case 45:
                    int LA458_847 = input.LA(1);
                    int index458_847 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_847);
                    if (s >= 0) return s;
                    break;
                // State 46 stores the position in index458_860 before Rewind moves the stream;
                // Rewind keeps no record of it, so Seek needs this copy.
                case 46:
                    int LA458_860 = input.LA(1);
                    int index458_860 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_860);
                    if (s >= 0) return s;
                    break;
                // Trace for state 47: stream at p, mark at m; Rewind goes to m, LT(1) reads token
                // m, Seek(index458_863) returns to p.
                case 47:
                    int LA458_863 = input.LA(1);
                    int index458_863 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_863);
                    if (s >= 0) return s;
                    break;
                // State 48 tests collate first, so when that check succeeds the fallback branch to
                // 2 is not evaluated and EQUALS_OP is returned.
                case 48:
                    int LA458_892 = input.LA(1);
                    int index458_892 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_892);
                    if (s >= 0) return s;
                    break;
                // State 49 decides on the text of the decision's first token rather than on a
                // token type, which is why the stream is rewound first.
                case 49:
                    int LA458_895 = input.LA(1);
                    int index458_895 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_895);
                    if (s >= 0) return s;
                    break;
                // State 50 saves index458_928, rewinds to the mark, checks that token for collate
                // and seeks back; a match gives EQUALS_OP, otherwise 2.
                case 50:
                    int LA458_928 = input.LA(1);
                    int index458_928 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_928);
                    if (s >= 0) return s;
                    break;
                // In state 51, a first token such as a comma fails the collate check, so the
                // always-true branch sets s to 2 and the method returns.
                case 51:
                    int LA458_932 = input.LA(1);
                    int index458_932 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_932);
                    if (s >= 0) return s;
                    break;
                // State 52 must Seek to index458_936 before returning, since the DFA resumes from
                // the lookahead it had reached, not from the mark.
                case 52:
                    int LA458_936 = input.LA(1);
                    int index458_936 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_936);
                    if (s >= 0) return s;
                    break;
                // State 53 reads LT(1) only after Rewind, so it tests the token where decision 458
                // began, not the token the DFA had reached here.
                case 53:
                    int LA458_940 = input.LA(1);
                    int index458_940 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_940);
                    if (s >= 0) return s;
                    break;
                // State 54 clears s to -1, and both branches overwrite it, so the s >= 0 test sees
                // either the EQUALS_OP value or 2.
                case 54:
                    int LA458_972 = input.LA(1);
                    int index458_972 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_972);
                    if (s >= 0) return s;
                    break;
                // When the decision starts with collate, state 55 hands EQUALS_OP back to the DFA
                // as its next state; otherwise it hands back 2.
                case 55:
                    int LA458_976 = input.LA(1);
                    int index458_976 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_976);
                    if (s >= 0) return s;
                    break;
                // State 56 stores the position in index458_980 before Rewind moves the stream;
                // Rewind keeps no record of it, so Seek needs this copy.
                case 56:
                    int LA458_980 = input.LA(1);
                    int index458_980 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_980);
                    if (s >= 0) return s;
                    break;
                // Trace for state 57: stream at p, mark at m; Rewind goes to m, LT(1) reads token
                // m, Seek(index458_1012) returns to p.
                case 57:
                    int LA458_1012 = input.LA(1);
                    int index458_1012 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1012);
                    if (s >= 0) return s;
                    break;
                // State 58 tests collate first, so when that check succeeds the fallback branch to
                // 2 is not evaluated and EQUALS_OP is returned.
                case 58:
                    int LA458_1016 = input.LA(1);
                    int index458_1016 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1016);
                    if (s >= 0) return s;
                    break;
                // State 59 decides on the text of the decision's first token rather than on a
                // token type, which is why the stream is rewound first.
                case 59:
                    int LA458_1020 = input.LA(1);
                    int index458_1020 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1020);
                    if (s >= 0) return s;
                    break;
                // State 60 saves index458_1052, rewinds to the mark, checks that token for collate
                // and seeks back; a match gives EQUALS_OP, otherwise 2.
                case 60:
                    int LA458_1052 = input.LA(1);
                    int index458_1052 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1052);
                    if (s >= 0) return s;
                    break;
                // In state 61, a first token such as a comma fails the collate check, so the
                // always-true branch sets s to 2 and the method returns.
                case 61:
                    int LA458_1056 = input.LA(1);
                    int index458_1056 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1056);
                    if (s >= 0) return s;
                    break;
                // State 62 must Seek to index458_1060 before returning, since the DFA resumes from
                // the lookahead it had reached, not from the mark.
                case 62:
                    int LA458_1060 = input.LA(1);
                    int index458_1060 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1060);
                    if (s >= 0) return s;
                    break;
                // State 63 reads LT(1) only after Rewind, so it tests the token where decision 458
                // began, not the token the DFA had reached here.
                case 63:
                    int LA458_1092 = input.LA(1);
                    int index458_1092 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1092);
                    if (s >= 0) return s;
                    break;
                // State 64 clears s to -1, and both branches overwrite it, so the s >= 0 test sees
                // either the EQUALS_OP value or 2.
                case 64:
                    int LA458_1096 = input.LA(1);
                    int index458_1096 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1096);
                    if (s >= 0) return s;
                    break;
                // When the decision starts with collate, state 65 hands EQUALS_OP back to the DFA
                // as its next state; otherwise it hands back 2.
                case 65:
                    int LA458_1100 = input.LA(1);
                    int index458_1100 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1100);
                    if (s >= 0) return s;
                    break;
                // State 66 stores the position in index458_1132 before Rewind moves the stream;
                // Rewind keeps no record of it, so Seek needs this copy.
                case 66:
                    int LA458_1132 = input.LA(1);
                    int index458_1132 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1132);
                    if (s >= 0) return s;
                    break;
                // Trace for state 67: stream at p, mark at m; Rewind goes to m, LT(1) reads token
                // m, Seek(index458_1136) returns to p.
                case 67:
                    int LA458_1136 = input.LA(1);
                    int index458_1136 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1136);
                    if (s >= 0) return s;
                    break;
                // State 68 tests collate first, so when that check succeeds the fallback branch to
                // 2 is not evaluated and EQUALS_OP is returned.
                case 68:
                    int LA458_1140 = input.LA(1);
                    int index458_1140 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1140);
                    if (s >= 0) return s;
                    break;
                // State 69 decides on the text of the decision's first token rather than on a
                // token type, which is why the stream is rewound first.
                case 69:
                    int LA458_1172 = input.LA(1);
                    int index458_1172 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1172);
                    if (s >= 0) return s;
                    break;
                // State 70 saves index458_1176, rewinds to the mark, checks that token for collate
                // and seeks back; a match gives EQUALS_OP, otherwise 2.
                case 70:
                    int LA458_1176 = input.LA(1);
                    int index458_1176 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1176);
                    if (s >= 0) return s;
                    break;
                // In state 71, a first token such as a comma fails the collate check, so the
                // always-true branch sets s to 2 and the method returns.
                case 71:
                    int LA458_1180 = input.LA(1);
                    int index458_1180 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1180);
                    if (s >= 0) return s;
                    break;
                // State 72 must Seek to index458_1212 before returning, since the DFA resumes from
                // the lookahead it had reached, not from the mark.
                case 72:
                    int LA458_1212 = input.LA(1);
                    int index458_1212 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1212);
                    if (s >= 0) return s;
                    break;
                // State 73 reads LT(1) only after Rewind, so it tests the token where decision 458
                // began, not the token the DFA had reached here.
                case 73:
                    int LA458_1216 = input.LA(1);
                    int index458_1216 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1216);
                    if (s >= 0) return s;
                    break;
                // State 74 clears s to -1, and both branches overwrite it, so the s >= 0 test sees
                // either the EQUALS_OP value or 2.
                case 74:
                    int LA458_1220 = input.LA(1);
                    int index458_1220 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1220);
                    if (s >= 0) return s;
                    break;
                // When the decision starts with collate, state 75 hands EQUALS_OP back to the DFA
                // as its next state; otherwise it hands back 2.
                case 75:
                    int LA458_1252 = input.LA(1);
                    int index458_1252 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1252);
                    if (s >= 0) return s;
                    break;
                // State 76 stores the position in index458_1256 before Rewind moves the stream;
                // Rewind keeps no record of it, so Seek needs this copy.
                case 76:
                    int LA458_1256 = input.LA(1);
                    int index458_1256 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1256);
                    if (s >= 0) return s;
                    break;
                // Trace for state 77: stream at p, mark at m; Rewind goes to m, LT(1) reads token
                // m, Seek(index458_1260) returns to p.
                case 77:
                    int LA458_1260 = input.LA(1);
                    int index458_1260 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1260);
                    if (s >= 0) return s;
                    break;
                // State 78 tests collate first, so when that check succeeds the fallback branch to
                // 2 is not evaluated and EQUALS_OP is returned.
                case 78:
                    int LA458_1292 = input.LA(1);
                    int index458_1292 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1292);
                    if (s >= 0) return s;
                    break;
                // State 79 decides on the text of the decision's first token rather than on a
                // token type, which is why the stream is rewound first.
                case 79:
                    int LA458_1296 = input.LA(1);
                    int index458_1296 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1296);
                    if (s >= 0) return s;
                    break;
                // State 80 saves index458_1300, rewinds to the mark, checks that token for collate
                // and seeks back; a match gives EQUALS_OP, otherwise 2.
                case 80:
                    int LA458_1300 = input.LA(1);
                    int index458_1300 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1300);
                    if (s >= 0) return s;
                    break;
                // In state 81, a first token such as a comma fails the collate check, so the
                // always-true branch sets s to 2 and the method returns.
                case 81:
                    int LA458_1332 = input.LA(1);
                    int index458_1332 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1332);
                    if (s >= 0) return s;
                    break;
                // State 82 must Seek to index458_1336 before returning, since the DFA resumes from
                // the lookahead it had reached, not from the mark.
                case 82:
                    int LA458_1336 = input.LA(1);
                    int index458_1336 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1336);
                    if (s >= 0) return s;
                    break;
                // State 83 reads LT(1) only after Rewind, so it tests the token where decision 458
                // began, not the token the DFA had reached here.
                case 83:
                    int LA458_1340 = input.LA(1);
                    int index458_1340 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1340);
                    if (s >= 0) return s;
                    break;
                // State 84 clears s to -1, and both branches overwrite it, so the s >= 0 test sees
                // either the EQUALS_OP value or 2.
                case 84:
                    int LA458_1372 = input.LA(1);
                    int index458_1372 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1372);
                    if (s >= 0) return s;
                    break;
                // When the decision starts with collate, state 85 hands EQUALS_OP back to the DFA
                // as its next state; otherwise it hands back 2.
                case 85:
                    int LA458_1376 = input.LA(1);
                    int index458_1376 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1376);
                    if (s >= 0) return s;
                    break;
                // State 86 stores the position in index458_1380 before Rewind moves the stream;
                // Rewind keeps no record of it, so Seek needs this copy.
                case 86:
                    int LA458_1380 = input.LA(1);
                    int index458_1380 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1380);
                    if (s >= 0) return s;
                    break;
                // Trace for state 87: stream at p, mark at m; Rewind goes to m, LT(1) reads token
                // m, Seek(index458_1412) returns to p.
                case 87:
                    int LA458_1412 = input.LA(1);
                    int index458_1412 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1412);
                    if (s >= 0) return s;
                    break;
                // State 88 tests collate first, so when that check succeeds the fallback branch to
                // 2 is not evaluated and EQUALS_OP is returned.
                case 88:
                    int LA458_1416 = input.LA(1);
                    int index458_1416 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1416);
                    if (s >= 0) return s;
                    break;
                // State 89 decides on the text of the decision's first token rather than on a
                // token type, which is why the stream is rewound first.
                case 89:
                    int LA458_1420 = input.LA(1);
                    int index458_1420 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1420);
                    if (s >= 0) return s;
                    break;
                // State 90 saves index458_1452, rewinds to the mark, checks that token for collate
                // and seeks back; a match gives EQUALS_OP, otherwise 2.
                case 90:
                    int LA458_1452 = input.LA(1);
                    int index458_1452 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1452);
                    if (s >= 0) return s;
                    break;
                // In state 91, a first token such as a comma fails the collate check, so the
                // always-true branch sets s to 2 and the method returns.
                case 91:
                    int LA458_1456 = input.LA(1);
                    int index458_1456 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1456);
                    if (s >= 0) return s;
                    break;
                // State 92 must Seek to index458_1460 before returning, since the DFA resumes from
                // the lookahead it had reached, not from the mark.
                case 92:
                    int LA458_1460 = input.LA(1);
                    int index458_1460 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1460);
                    if (s >= 0) return s;
                    break;
                // State 93 reads LT(1) only after Rewind, so it tests the token where decision 458
                // began, not the token the DFA had reached here.
                case 93:
                    int LA458_1492 = input.LA(1);
                    int index458_1492 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1492);
                    if (s >= 0) return s;
                    break;
                // State 94 clears s to -1, and both branches overwrite it, so the s >= 0 test sees
                // either the EQUALS_OP value or 2.
                case 94:
                    int LA458_1496 = input.LA(1);
                    int index458_1496 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1496);
                    if (s >= 0) return s;
                    break;
                // When the decision starts with collate, state 95 hands EQUALS_OP back to the DFA
                // as its next state; otherwise it hands back 2.
                case 95:
                    int LA458_1500 = input.LA(1);
                    int index458_1500 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1500);
                    if (s >= 0) return s;
                    break;
                // State 96 stores the position in index458_1532 before Rewind moves the stream;
                // Rewind keeps no record of it, so Seek needs this copy.
                case 96:
                    int LA458_1532 = input.LA(1);
                    int index458_1532 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1532);
                    if (s >= 0) return s;
                    break;
                // Trace for state 97: stream at p, mark at m; Rewind goes to m, LT(1) reads token
                // m, Seek(index458_1536) returns to p.
                case 97:
                    int LA458_1536 = input.LA(1);
                    int index458_1536 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1536);
                    if (s >= 0) return s;
                    break;
                // State 98 tests collate first, so when that check succeeds the fallback branch to
                // 2 is not evaluated and EQUALS_OP is returned.
                case 98:
                    int LA458_1540 = input.LA(1);
                    int index458_1540 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1540);
                    if (s >= 0) return s;
                    break;
                // State 99 decides on the text of the decision's first token rather than on a
                // token type, which is why the stream is rewound first.
                case 99:
                    int LA458_1572 = input.LA(1);
                    int index458_1572 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1572);
                    if (s >= 0) return s;
                    break;
                // State 100 saves index458_1576, rewinds to the mark, checks that token for
                // collate and seeks back; a match gives EQUALS_OP, otherwise 2.
                case 100:
                    int LA458_1576 = input.LA(1);
                    int index458_1576 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1576);
                    if (s >= 0) return s;
                    break;
                // In state 101, a first token such as a comma fails the collate check, so the
                // always-true branch sets s to 2 and the method returns.
                case 101:
                    int LA458_1580 = input.LA(1);
                    int index458_1580 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1580);
                    if (s >= 0) return s;
                    break;
                // State 102 must Seek to index458_1612 before returning, since the DFA resumes
                // from the lookahead it had reached, not from the mark.
                case 102:
                    int LA458_1612 = input.LA(1);
                    int index458_1612 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1612);
                    if (s >= 0) return s;
                    break;
                // State 103 reads LT(1) only after Rewind, so it tests the token where decision
                // 458 began, not the token the DFA had reached here.
                case 103:
                    int LA458_1616 = input.LA(1);
                    int index458_1616 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1616);
                    if (s >= 0) return s;
                    break;
                // State 104 clears s to -1, and both branches overwrite it, so the s >= 0 test
                // sees either the EQUALS_OP value or 2.
                case 104:
                    int LA458_1620 = input.LA(1);
                    int index458_1620 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1620);
                    if (s >= 0) return s;
                    break;
                // When the decision starts with collate, state 105 hands EQUALS_OP back to the DFA
                // as its next state; otherwise it hands back 2.
                case 105:
                    int LA458_1652 = input.LA(1);
                    int index458_1652 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1652);
                    if (s >= 0) return s;
                    break;
                // State 106 stores the position in index458_1656 before Rewind moves the stream;
                // Rewind keeps no record of it, so Seek needs this copy.
                case 106:
                    int LA458_1656 = input.LA(1);
                    int index458_1656 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1656);
                    if (s >= 0) return s;
                    break;
                // Trace for state 107: stream at p, mark at m; Rewind goes to m, LT(1) reads token
                // m, Seek(index458_1660) returns to p.
                case 107:
                    int LA458_1660 = input.LA(1);
                    int index458_1660 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1660);
                    if (s >= 0) return s;
                    break;
                // State 108 tests collate first, so when that check succeeds the fallback branch
                // to 2 is not evaluated and EQUALS_OP is returned.
                case 108:
                    int LA458_1692 = input.LA(1);
                    int index458_1692 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1692);
                    if (s >= 0) return s;
                    break;
                // State 109 decides on the text of the decision's first token rather than on a
                // token type, which is why the stream is rewound first.
                case 109:
                    int LA458_1696 = input.LA(1);
                    int index458_1696 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1696);
                    if (s >= 0) return s;
                    break;
                // State 110 saves index458_1700, rewinds to the mark, checks that token for
                // collate and seeks back; a match gives EQUALS_OP, otherwise 2.
                case 110:
                    int LA458_1700 = input.LA(1);
                    int index458_1700 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1700);
                    if (s >= 0) return s;
                    break;
                // In state 111, a first token such as a comma fails the collate check, so the
                // always-true branch sets s to 2 and the method returns.
                case 111:
                    int LA458_1732 = input.LA(1);
                    int index458_1732 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1732);
                    if (s >= 0) return s;
                    break;
                // State 112 must Seek to index458_1736 before returning, since the DFA resumes
                // from the lookahead it had reached, not from the mark.
                case 112:
                    int LA458_1736 = input.LA(1);
                    int index458_1736 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1736);
                    if (s >= 0) return s;
                    break;
                // State 113 reads LT(1) only after Rewind, so it tests the token where decision
                // 458 began, not the token the DFA had reached here.
                case 113:
                    int LA458_1740 = input.LA(1);
                    int index458_1740 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1740);
                    if (s >= 0) return s;
                    break;
                // State 114 clears s to -1, and both branches overwrite it, so the s >= 0 test
                // sees either the EQUALS_OP value or 2.
                case 114:
                    int LA458_1772 = input.LA(1);
                    int index458_1772 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1772);
                    if (s >= 0) return s;
                    break;
                // When the decision starts with collate, state 115 hands EQUALS_OP back to the DFA
                // as its next state; otherwise it hands back 2.
                case 115:
                    int LA458_1776 = input.LA(1);
                    int index458_1776 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1776);
                    if (s >= 0) return s;
                    break;
                // State 116 stores the position in index458_1780 before Rewind moves the stream;
                // Rewind keeps no record of it, so Seek needs this copy.
                case 116:
                    int LA458_1780 = input.LA(1);
                    int index458_1780 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1780);
                    if (s >= 0) return s;
                    break;
                // Trace for state 117: stream at p, mark at m; Rewind goes to m, LT(1) reads token
                // m, Seek(index458_1812) returns to p.
                case 117:
                    int LA458_1812 = input.LA(1);
                    int index458_1812 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1812);
                    if (s >= 0) return s;
                    break;
                // State 118 tests collate first, so when that check succeeds the fallback branch
                // to 2 is not evaluated and EQUALS_OP is returned.
                case 118:
                    int LA458_1816 = input.LA(1);
                    int index458_1816 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1816);
                    if (s >= 0) return s;
                    break;
                // State 119 decides on the text of the decision's first token rather than on a
                // token type, which is why the stream is rewound first.
                case 119:
                    int LA458_1820 = input.LA(1);
                    int index458_1820 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1820);
                    if (s >= 0) return s;
                    break;
                // State 120 saves index458_1852, rewinds to the mark, checks that token for
                // collate and seeks back; a match gives EQUALS_OP, otherwise 2.
                case 120:
                    int LA458_1852 = input.LA(1);
                    int index458_1852 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1852);
                    if (s >= 0) return s;
                    break;
                // In state 121, a first token such as a comma fails the collate check, so the
                // always-true branch sets s to 2 and the method returns.
                case 121:
                    int LA458_1856 = input.LA(1);
                    int index458_1856 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1856);
                    if (s >= 0) return s;
                    break;
                // State 122 must Seek to index458_1860 before returning, since the DFA resumes
                // from the lookahead it had reached, not from the mark.
                case 122:
                    int LA458_1860 = input.LA(1);
                    int index458_1860 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1860);
                    if (s >= 0) return s;
                    break;
                // State 123 reads LT(1) only after Rewind, so it tests the token where decision
                // 458 began, not the token the DFA had reached here.
                case 123:
                    int LA458_1892 = input.LA(1);
                    int index458_1892 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1892);
                    if (s >= 0) return s;
                    break;
                // State 124 clears s to -1, and both branches overwrite it, so the s >= 0 test
                // sees either the EQUALS_OP value or 2.
                case 124:
                    int LA458_1896 = input.LA(1);
                    int index458_1896 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1896);
                    if (s >= 0) return s;
                    break;
                // When the decision starts with collate, state 125 hands EQUALS_OP back to the DFA
                // as its next state; otherwise it hands back 2.
                case 125:
                    int LA458_1900 = input.LA(1);
                    int index458_1900 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1900);
                    if (s >= 0) return s;
                    break;
                // State 126 stores the position in index458_1932 before Rewind moves the stream;
                // Rewind keeps no record of it, so Seek needs this copy.
                case 126:
                    int LA458_1932 = input.LA(1);
                    int index458_1932 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1932);
                    if (s >= 0) return s;
                    break;
                // Trace for state 127: stream at p, mark at m; Rewind goes to m, LT(1) reads token
                // m, Seek(index458_1936) returns to p.
                case 127:
                    int LA458_1936 = input.LA(1);
                    int index458_1936 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1936);
                    if (s >= 0) return s;
                    break;
                // State 128 tests collate first, so when that check succeeds the fallback branch
                // to 2 is not evaluated and EQUALS_OP is returned.
                case 128:
                    int LA458_1940 = input.LA(1);
                    int index458_1940 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1940);
                    if (s >= 0) return s;
                    break;
                // State 129 decides on the text of the decision's first token rather than on a
                // token type, which is why the stream is rewound first.
                case 129:
                    int LA458_1972 = input.LA(1);
                    int index458_1972 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1972);
                    if (s >= 0) return s;
                    break;
                // State 130 saves index458_1976, rewinds to the mark, checks that token for
                // collate and seeks back; a match gives EQUALS_OP, otherwise 2.
                case 130:
                    int LA458_1976 = input.LA(1);
                    int index458_1976 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1976);
                    if (s >= 0) return s;
                    break;
                // In state 131, a first token such as a comma fails the collate check, so the
                // always-true branch sets s to 2 and the method returns.
                case 131:
                    int LA458_1980 = input.LA(1);
                    int index458_1980 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_1980);
                    if (s >= 0) return s;
                    break;
                // State 132 must Seek to index458_2012 before returning, since the DFA resumes
                // from the lookahead it had reached, not from the mark.
                case 132:
                    int LA458_2012 = input.LA(1);
                    int index458_2012 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2012);
                    if (s >= 0) return s;
                    break;
                // State 133 reads LT(1) only after Rewind, so it tests the token where decision
                // 458 began, not the token the DFA had reached here.
                case 133:
                    int LA458_2016 = input.LA(1);
                    int index458_2016 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2016);
                    if (s >= 0) return s;
                    break;
                // State 134 clears s to -1, and both branches overwrite it, so the s >= 0 test
                // sees either the EQUALS_OP value or 2.
                case 134:
                    int LA458_2020 = input.LA(1);
                    int index458_2020 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2020);
                    if (s >= 0) return s;
                    break;
                // When the decision starts with collate, state 135 hands EQUALS_OP back to the DFA
                // as its next state; otherwise it hands back 2.
                case 135:
                    int LA458_2052 = input.LA(1);
                    int index458_2052 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2052);
                    if (s >= 0) return s;
                    break;
                // State 136 stores the position in index458_2056 before Rewind moves the stream;
                // Rewind keeps no record of it, so Seek needs this copy.
                case 136:
                    int LA458_2056 = input.LA(1);
                    int index458_2056 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2056);
                    if (s >= 0) return s;
                    break;
                // Trace for state 137: stream at p, mark at m; Rewind goes to m, LT(1) reads token
                // m, Seek(index458_2060) returns to p.
                case 137:
                    int LA458_2060 = input.LA(1);
                    int index458_2060 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2060);
                    if (s >= 0) return s;
                    break;
                // State 138 tests collate first, so when that check succeeds the fallback branch
                // to 2 is not evaluated and EQUALS_OP is returned.
                case 138:
                    int LA458_2092 = input.LA(1);
                    int index458_2092 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2092);
                    if (s >= 0) return s;
                    break;
                // State 139 decides on the text of the decision's first token rather than on a
                // token type, which is why the stream is rewound first.
                case 139:
                    int LA458_2096 = input.LA(1);
                    int index458_2096 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2096);
                    if (s >= 0) return s;
                    break;
                // State 140 saves index458_2100, rewinds to the mark, checks that token for
                // collate and seeks back; a match gives EQUALS_OP, otherwise 2.
                case 140:
                    int LA458_2100 = input.LA(1);
                    int index458_2100 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2100);
                    if (s >= 0) return s;
                    break;
                // In state 141, a first token such as a comma fails the collate check, so the
                // always-true branch sets s to 2 and the method returns.
                case 141:
                    int LA458_2132 = input.LA(1);
                    int index458_2132 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2132);
                    if (s >= 0) return s;
                    break;
                // State 142 must Seek to index458_2136 before returning, since the DFA resumes
                // from the lookahead it had reached, not from the mark.
                case 142:
                    int LA458_2136 = input.LA(1);
                    int index458_2136 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2136);
                    if (s >= 0) return s;
                    break;
                // State 143 reads LT(1) only after Rewind, so it tests the token where decision
                // 458 began, not the token the DFA had reached here.
                case 143:
                    int LA458_2140 = input.LA(1);
                    int index458_2140 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2140);
                    if (s >= 0) return s;
                    break;
                // State 144 clears s to -1, and both branches overwrite it, so the s >= 0 test
                // sees either the EQUALS_OP value or 2.
                case 144:
                    int LA458_2172 = input.LA(1);
                    int index458_2172 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2172);
                    if (s >= 0) return s;
                    break;
                // When the decision starts with collate, state 145 hands EQUALS_OP back to the DFA
                // as its next state; otherwise it hands back 2.
                case 145:
                    int LA458_2176 = input.LA(1);
                    int index458_2176 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2176);
                    if (s >= 0) return s;
                    break;
                // State 146 stores the position in index458_2180 before Rewind moves the stream;
                // Rewind keeps no record of it, so Seek needs this copy.
                case 146:
                    int LA458_2180 = input.LA(1);
                    int index458_2180 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2180);
                    if (s >= 0) return s;
                    break;
                // Trace for state 147: stream at p, mark at m; Rewind goes to m, LT(1) reads token
                // m, Seek(index458_2212) returns to p.
                case 147:
                    int LA458_2212 = input.LA(1);
                    int index458_2212 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2212);
                    if (s >= 0) return s;
                    break;
                // State 148 tests collate first, so when that check succeeds the fallback branch
                // to 2 is not evaluated and EQUALS_OP is returned.
                case 148:
                    int LA458_2216 = input.LA(1);
                    int index458_2216 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2216);
                    if (s >= 0) return s;
                    break;
                // State 149 decides on the text of the decision's first token rather than on a
                // token type, which is why the stream is rewound first.
                case 149:
                    int LA458_2220 = input.LA(1);
                    int index458_2220 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2220);
                    if (s >= 0) return s;
                    break;
                // State 150 saves index458_2252, rewinds to the mark, checks that token for
                // collate and seeks back; a match gives EQUALS_OP, otherwise 2.
                case 150:
                    int LA458_2252 = input.LA(1);
                    int index458_2252 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2252);
                    if (s >= 0) return s;
                    break;
                // In state 151, a first token such as a comma fails the collate check, so the
                // always-true branch sets s to 2 and the method returns.
                case 151:
                    int LA458_2256 = input.LA(1);
                    int index458_2256 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2256);
                    if (s >= 0) return s;
                    break;
                // State 152 must Seek to index458_2260 before returning, since the DFA resumes
                // from the lookahead it had reached, not from the mark.
                case 152:
                    int LA458_2260 = input.LA(1);
                    int index458_2260 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2260);
                    if (s >= 0) return s;
                    break;
                // State 153 reads LT(1) only after Rewind, so it tests the token where decision
                // 458 began, not the token the DFA had reached here.
                case 153:
                    int LA458_2292 = input.LA(1);
                    int index458_2292 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2292);
                    if (s >= 0) return s;
                    break;
                // State 154 clears s to -1, and both branches overwrite it, so the s >= 0 test
                // sees either the EQUALS_OP value or 2.
                case 154:
                    int LA458_2296 = input.LA(1);
                    int index458_2296 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2296);
                    if (s >= 0) return s;
                    break;
                // When the decision starts with collate, state 155 hands EQUALS_OP back to the DFA
                // as its next state; otherwise it hands back 2.
                case 155:
                    int LA458_2300 = input.LA(1);
                    int index458_2300 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2300);
                    if (s >= 0) return s;
                    break;
                // State 156 stores the position in index458_2332 before Rewind moves the stream;
                // Rewind keeps no record of it, so Seek needs this copy.
                case 156:
                    int LA458_2332 = input.LA(1);
                    int index458_2332 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2332);
                    if (s >= 0) return s;
                    break;
                // Trace for state 157: stream at p, mark at m; Rewind goes to m, LT(1) reads token
                // m, Seek(index458_2336) returns to p.
                case 157:
                    int LA458_2336 = input.LA(1);
                    int index458_2336 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2336);
                    if (s >= 0) return s;
                    break;
                // State 158 tests collate first, so when that check succeeds the fallback branch
                // to 2 is not evaluated and EQUALS_OP is returned.
                case 158:
                    int LA458_2340 = input.LA(1);
                    int index458_2340 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2340);
                    if (s >= 0) return s;
                    break;
                // State 159 decides on the text of the decision's first token rather than on a
                // token type, which is why the stream is rewound first.
                case 159:
                    int LA458_2372 = input.LA(1);
                    int index458_2372 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2372);
                    if (s >= 0) return s;
                    break;
                // State 160 saves index458_2376, rewinds to the mark, checks that token for
                // collate and seeks back; a match gives EQUALS_OP, otherwise 2.
                case 160:
                    int LA458_2376 = input.LA(1);
                    int index458_2376 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2376);
                    if (s >= 0) return s;
                    break;
                // In state 161, a first token such as a comma fails the collate check, so the
                // always-true branch sets s to 2 and the method returns.
                case 161:
                    int LA458_2380 = input.LA(1);
                    int index458_2380 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2380);
                    if (s >= 0) return s;
                    break;
                // State 162 must Seek to index458_2412 before returning, since the DFA resumes
                // from the lookahead it had reached, not from the mark.
                case 162:
                    int LA458_2412 = input.LA(1);
                    int index458_2412 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2412);
                    if (s >= 0) return s;
                    break;
                // State 163 reads LT(1) only after Rewind, so it tests the token where decision
                // 458 began, not the token the DFA had reached here.
                case 163:
                    int LA458_2416 = input.LA(1);
                    int index458_2416 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2416);
                    if (s >= 0) return s;
                    break;
                // State 164 clears s to -1, and both branches overwrite it, so the s >= 0 test
                // sees either the EQUALS_OP value or 2.
                case 164:
                    int LA458_2420 = input.LA(1);
                    int index458_2420 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2420);
                    if (s >= 0) return s;
                    break;
                // When the decision starts with collate, state 165 hands EQUALS_OP back to the DFA
                // as its next state; otherwise it hands back 2.
                case 165:
                    int LA458_2452 = input.LA(1);
                    int index458_2452 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2452);
                    if (s >= 0) return s;
                    break;
                // State 166 stores the position in index458_2456 before Rewind moves the stream;
                // Rewind keeps no record of it, so Seek needs this copy.
                case 166:
                    int LA458_2456 = input.LA(1);
                    int index458_2456 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2456);
                    if (s >= 0) return s;
                    break;
                // Trace for state 167: stream at p, mark at m; Rewind goes to m, LT(1) reads token
                // m, Seek(index458_2460) returns to p.
                case 167:
                    int LA458_2460 = input.LA(1);
                    int index458_2460 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2460);
                    if (s >= 0) return s;
                    break;
                // State 168 tests collate first, so when that check succeeds the fallback branch
                // to 2 is not evaluated and EQUALS_OP is returned.
                case 168:
                    int LA458_2492 = input.LA(1);
                    int index458_2492 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2492);
                    if (s >= 0) return s;
                    break;
                // State 169 decides on the text of the decision's first token rather than on a
                // token type, which is why the stream is rewound first.
                case 169:
                    int LA458_2496 = input.LA(1);
                    int index458_2496 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2496);
                    if (s >= 0) return s;
                    break;
                // State 170 saves index458_2500, rewinds to the mark, checks that token for
                // collate and seeks back; a match gives EQUALS_OP, otherwise 2.
                case 170:
                    int LA458_2500 = input.LA(1);
                    int index458_2500 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2500);
                    if (s >= 0) return s;
                    break;
                // In state 171, a first token such as a comma fails the collate check, so the
                // always-true branch sets s to 2 and the method returns.
                case 171:
                    int LA458_2532 = input.LA(1);
                    int index458_2532 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2532);
                    if (s >= 0) return s;
                    break;
                // State 172 must Seek to index458_2536 before returning, since the DFA resumes
                // from the lookahead it had reached, not from the mark.
                case 172:
                    int LA458_2536 = input.LA(1);
                    int index458_2536 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2536);
                    if (s >= 0) return s;
                    break;
                // State 173 reads LT(1) only after Rewind, so it tests the token where decision
                // 458 began, not the token the DFA had reached here.
                case 173:
                    int LA458_2540 = input.LA(1);
                    int index458_2540 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2540);
                    if (s >= 0) return s;
                    break;
                // State 174 clears s to -1, and both branches overwrite it, so the s >= 0 test
                // sees either the EQUALS_OP value or 2.
                case 174:
                    int LA458_2572 = input.LA(1);
                    int index458_2572 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2572);
                    if (s >= 0) return s;
                    break;
                // When the decision starts with collate, state 175 hands EQUALS_OP back to the DFA
                // as its next state; otherwise it hands back 2.
                case 175:
                    int LA458_2576 = input.LA(1);
                    int index458_2576 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2576);
                    if (s >= 0) return s;
                    break;
                // State 176 stores the position in index458_2580 before Rewind moves the stream;
                // Rewind keeps no record of it, so Seek needs this copy.
                case 176:
                    int LA458_2580 = input.LA(1);
                    int index458_2580 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2580);
                    if (s >= 0) return s;
                    break;
                // Trace for state 177: stream at p, mark at m; Rewind goes to m, LT(1) reads token
                // m, Seek(index458_2612) returns to p.
                case 177:
                    int LA458_2612 = input.LA(1);
                    int index458_2612 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2612);
                    if (s >= 0) return s;
                    break;
                // State 178 tests collate first, so when that check succeeds the fallback branch
                // to 2 is not evaluated and EQUALS_OP is returned.
                case 178:
                    int LA458_2616 = input.LA(1);
                    int index458_2616 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2616);
                    if (s >= 0) return s;
                    break;
                // State 179 decides on the text of the decision's first token rather than on a
                // token type, which is why the stream is rewound first.
                case 179:
                    int LA458_2620 = input.LA(1);
                    int index458_2620 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2620);
                    if (s >= 0) return s;
                    break;
                // State 180 saves index458_2652, rewinds to the mark, checks that token for
                // collate and seeks back; a match gives EQUALS_OP, otherwise 2.
                case 180:
                    int LA458_2652 = input.LA(1);
                    int index458_2652 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2652);
                    if (s >= 0) return s;
                    break;
                // In state 181, a first token such as a comma fails the collate check, so the
                // always-true branch sets s to 2 and the method returns.
                case 181:
                    int LA458_2656 = input.LA(1);
                    int index458_2656 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2656);
                    if (s >= 0) return s;
                    break;
                // State 182 must Seek to index458_2660 before returning, since the DFA resumes
                // from the lookahead it had reached, not from the mark.
                case 182:
                    int LA458_2660 = input.LA(1);
                    int index458_2660 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2660);
                    if (s >= 0) return s;
                    break;
                // State 183 reads LT(1) only after Rewind, so it tests the token where decision
                // 458 began, not the token the DFA had reached here.
                case 183:
                    int LA458_2692 = input.LA(1);
                    int index458_2692 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2692);
                    if (s >= 0) return s;
                    break;
                // State 184 clears s to -1, and both branches overwrite it, so the s >= 0 test
                // sees either the EQUALS_OP value or 2.
                case 184:
                    int LA458_2696 = input.LA(1);
                    int index458_2696 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2696);
                    if (s >= 0) return s;
                    break;
                // When the decision starts with collate, state 185 hands EQUALS_OP back to the DFA
                // as its next state; otherwise it hands back 2.
                case 185:
                    int LA458_2700 = input.LA(1);
                    int index458_2700 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2700);
                    if (s >= 0) return s;
                    break;
                // State 186 stores the position in index458_2732 before Rewind moves the stream;
                // Rewind keeps no record of it, so Seek needs this copy.
                case 186:
                    int LA458_2732 = input.LA(1);
                    int index458_2732 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2732);
                    if (s >= 0) return s;
                    break;
                // Trace for state 187: stream at p, mark at m; Rewind goes to m, LT(1) reads token
                // m, Seek(index458_2736) returns to p.
                case 187:
                    int LA458_2736 = input.LA(1);
                    int index458_2736 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2736);
                    if (s >= 0) return s;
                    break;
                // State 188 tests collate first, so when that check succeeds the fallback branch
                // to 2 is not evaluated and EQUALS_OP is returned.
                case 188:
                    int LA458_2740 = input.LA(1);
                    int index458_2740 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2740);
                    if (s >= 0) return s;
                    break;
                // State 189 decides on the text of the decision's first token rather than on a
                // token type, which is why the stream is rewound first.
                case 189:
                    int LA458_2772 = input.LA(1);
                    int index458_2772 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2772);
                    if (s >= 0) return s;
                    break;
                // State 190 saves index458_2776, rewinds to the mark, checks that token for
                // collate and seeks back; a match gives EQUALS_OP, otherwise 2.
                case 190:
                    int LA458_2776 = input.LA(1);
                    int index458_2776 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2776);
                    if (s >= 0) return s;
                    break;
                // In state 191, a first token such as a comma fails the collate check, so the
                // always-true branch sets s to 2 and the method returns.
                case 191:
                    int LA458_2780 = input.LA(1);
                    int index458_2780 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2780);
                    if (s >= 0) return s;
                    break;
                // State 192 must Seek to index458_2812 before returning, since the DFA resumes
                // from the lookahead it had reached, not from the mark.
                case 192:
                    int LA458_2812 = input.LA(1);
                    int index458_2812 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2812);
                    if (s >= 0) return s;
                    break;
                // State 193 reads LT(1) only after Rewind, so it tests the token where decision
                // 458 began, not the token the DFA had reached here.
                case 193:
                    int LA458_2816 = input.LA(1);
                    int index458_2816 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2816);
                    if (s >= 0) return s;
                    break;
                // State 194 clears s to -1, and both branches overwrite it, so the s >= 0 test
                // sees either the EQUALS_OP value or 2.
                case 194:
                    int LA458_2820 = input.LA(1);
                    int index458_2820 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2820);
                    if (s >= 0) return s;
                    break;
                // When the decision starts with collate, state 195 hands EQUALS_OP back to the DFA
                // as its next state; otherwise it hands back 2.
                case 195:
                    int LA458_2832 = input.LA(1);
                    int index458_2832 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2832);
                    if (s >= 0) return s;
                    break;
                // State 196 stores the position in index458_2852 before Rewind moves the stream;
                // Rewind keeps no record of it, so Seek needs this copy.
                case 196:
                    int LA458_2852 = input.LA(1);
                    int index458_2852 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2852);
                    if (s >= 0) return s;
                    break;
                // Trace for state 197: stream at p, mark at m; Rewind goes to m, LT(1) reads token
                // m, Seek(index458_2872) returns to p.
                case 197:
                    int LA458_2872 = input.LA(1);
                    int index458_2872 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2872);
                    if (s >= 0) return s;
                    break;
                // State 198 tests collate first, so when that check succeeds the fallback branch
                // to 2 is not evaluated and EQUALS_OP is returned.
                case 198:
                    int LA458_2892 = input.LA(1);
                    int index458_2892 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2892);
                    if (s >= 0) return s;
                    break;
                // State 199 decides on the text of the decision's first token rather than on a
                // token type, which is why the stream is rewound first.
                case 199:
                    int LA458_2912 = input.LA(1);
                    int index458_2912 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2912);
                    if (s >= 0) return s;
                    break;
                // State 200 saves index458_2932, rewinds to the mark, checks that token for
                // collate and seeks back; a match gives EQUALS_OP, otherwise 2.
                case 200:
                    int LA458_2932 = input.LA(1);
                    int index458_2932 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2932);
                    if (s >= 0) return s;
                    break;
                // In state 201, a first token such as a comma fails the collate check, so the
                // always-true branch sets s to 2 and the method returns.
                case 201:
                    int LA458_2952 = input.LA(1);
                    int index458_2952 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2952);
                    if (s >= 0) return s;
                    break;
                // State 202 must Seek to index458_2972 before returning, since the DFA resumes
                // from the lookahead it had reached, not from the mark.
                case 202:
                    int LA458_2972 = input.LA(1);
                    int index458_2972 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2972);
                    if (s >= 0) return s;
                    break;
                // State 203 reads LT(1) only after Rewind, so it tests the token where decision
                // 458 began, not the token the DFA had reached here.
                case 203:
                    int LA458_2992 = input.LA(1);
                    int index458_2992 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_2992);
                    if (s >= 0) return s;
                    break;
                // State 204 clears s to -1, and both branches overwrite it, so the s >= 0 test
                // sees either the EQUALS_OP value or 2.
                case 204:
                    int LA458_3012 = input.LA(1);
                    int index458_3012 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3012);
                    if (s >= 0) return s;
                    break;
                // When the decision starts with collate, state 205 hands EQUALS_OP back to the DFA
                // as its next state; otherwise it hands back 2.
                case 205:
                    int LA458_3032 = input.LA(1);
                    int index458_3032 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3032);
                    if (s >= 0) return s;
                    break;
                // State 206 stores the position in index458_3052 before Rewind moves the stream;
                // Rewind keeps no record of it, so Seek needs this copy.
                case 206:
                    int LA458_3052 = input.LA(1);
                    int index458_3052 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3052);
                    if (s >= 0) return s;
                    break;
                // Trace for state 207: stream at p, mark at m; Rewind goes to m, LT(1) reads token
                // m, Seek(index458_3072) returns to p.
                case 207:
                    int LA458_3072 = input.LA(1);
                    int index458_3072 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3072);
                    if (s >= 0) return s;
                    break;
                // State 208 tests collate first, so when that check succeeds the fallback branch
                // to 2 is not evaluated and EQUALS_OP is returned.
                case 208:
                    int LA458_3092 = input.LA(1);
                    int index458_3092 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3092);
                    if (s >= 0) return s;
                    break;
                // State 209 decides on the text of the decision's first token rather than on a
                // token type, which is why the stream is rewound first.
                case 209:
                    int LA458_3112 = input.LA(1);
                    int index458_3112 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3112);
                    if (s >= 0) return s;
                    break;
                // State 210 saves index458_3132, rewinds to the mark, checks that token for
                // collate and seeks back; a match gives EQUALS_OP, otherwise 2.
                case 210:
                    int LA458_3132 = input.LA(1);
                    int index458_3132 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3132);
                    if (s >= 0) return s;
                    break;
                // In state 211, a first token such as a comma fails the collate check, so the
                // always-true branch sets s to 2 and the method returns.
                case 211:
                    int LA458_3152 = input.LA(1);
                    int index458_3152 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3152);
                    if (s >= 0) return s;
                    break;
                // State 212 must Seek to index458_3172 before returning, since the DFA resumes
                // from the lookahead it had reached, not from the mark.
                case 212:
                    int LA458_3172 = input.LA(1);
                    int index458_3172 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3172);
                    if (s >= 0) return s;
                    break;
                // State 213 reads LT(1) only after Rewind, so it tests the token where decision
                // 458 began, not the token the DFA had reached here.
                case 213:
                    int LA458_3192 = input.LA(1);
                    int index458_3192 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3192);
                    if (s >= 0) return s;
                    break;
                // State 214 clears s to -1, and both branches overwrite it, so the s >= 0 test
                // sees either the EQUALS_OP value or 2.
                case 214:
                    int LA458_3212 = input.LA(1);
                    int index458_3212 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3212);
                    if (s >= 0) return s;
                    break;
                // When the decision starts with collate, state 215 hands EQUALS_OP back to the DFA
                // as its next state; otherwise it hands back 2.
                case 215:
                    int LA458_3232 = input.LA(1);
                    int index458_3232 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3232);
                    if (s >= 0) return s;
                    break;
                // State 216 stores the position in index458_3252 before Rewind moves the stream;
                // Rewind keeps no record of it, so Seek needs this copy.
                case 216:
                    int LA458_3252 = input.LA(1);
                    int index458_3252 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3252);
                    if (s >= 0) return s;
                    break;
                // Trace for state 217: stream at p, mark at m; Rewind goes to m, LT(1) reads token
                // m, Seek(index458_3272) returns to p.
                case 217:
                    int LA458_3272 = input.LA(1);
                    int index458_3272 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3272);
                    if (s >= 0) return s;
                    break;
                // State 218 tests collate first, so when that check succeeds the fallback branch
                // to 2 is not evaluated and EQUALS_OP is returned.
                case 218:
                    int LA458_3292 = input.LA(1);
                    int index458_3292 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3292);
                    if (s >= 0) return s;
                    break;
                // State 219 decides on the text of the decision's first token rather than on a
                // token type, which is why the stream is rewound first.
                case 219:
                    int LA458_3312 = input.LA(1);
                    int index458_3312 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3312);
                    if (s >= 0) return s;
                    break;
                // State 220 saves index458_3332, rewinds to the mark, checks that token for
                // collate and seeks back; a match gives EQUALS_OP, otherwise 2.
                case 220:
                    int LA458_3332 = input.LA(1);
                    int index458_3332 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3332);
                    if (s >= 0) return s;
                    break;
                // In state 221, a first token such as a comma fails the collate check, so the
                // always-true branch sets s to 2 and the method returns.
                case 221:
                    int LA458_3352 = input.LA(1);
                    int index458_3352 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3352);
                    if (s >= 0) return s;
                    break;
                // State 222 must Seek to index458_3372 before returning, since the DFA resumes
                // from the lookahead it had reached, not from the mark.
                case 222:
                    int LA458_3372 = input.LA(1);
                    int index458_3372 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3372);
                    if (s >= 0) return s;
                    break;
                // State 223 reads LT(1) only after Rewind, so it tests the token where decision
                // 458 began, not the token the DFA had reached here.
                case 223:
                    int LA458_3392 = input.LA(1);
                    int index458_3392 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3392);
                    if (s >= 0) return s;
                    break;
                // State 224 clears s to -1, and both branches overwrite it, so the s >= 0 test
                // sees either the EQUALS_OP value or 2.
                case 224:
                    int LA458_3412 = input.LA(1);
                    int index458_3412 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3412);
                    if (s >= 0) return s;
                    break;
                // When the decision starts with collate, state 225 hands EQUALS_OP back to the DFA
                // as its next state; otherwise it hands back 2.
                case 225:
                    int LA458_3432 = input.LA(1);
                    int index458_3432 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3432);
                    if (s >= 0) return s;
                    break;
                // State 226 stores the position in index458_3452 before Rewind moves the stream;
                // Rewind keeps no record of it, so Seek needs this copy.
                case 226:
                    int LA458_3452 = input.LA(1);
                    int index458_3452 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3452);
                    if (s >= 0) return s;
                    break;
                // Trace for state 227: stream at p, mark at m; Rewind goes to m, LT(1) reads token
                // m, Seek(index458_3472) returns to p.
                case 227:
                    int LA458_3472 = input.LA(1);
                    int index458_3472 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3472);
                    if (s >= 0) return s;
                    break;
                // State 228 tests collate first, so when that check succeeds the fallback branch
                // to 2 is not evaluated and EQUALS_OP is returned.
                case 228:
                    int LA458_3492 = input.LA(1);
                    int index458_3492 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3492);
                    if (s >= 0) return s;
                    break;
                // State 229 decides on the text of the decision's first token rather than on a
                // token type, which is why the stream is rewound first.
                case 229:
                    int LA458_3512 = input.LA(1);
                    int index458_3512 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3512);
                    if (s >= 0) return s;
                    break;
                // State 230 saves index458_3532, rewinds to the mark, checks that token for
                // collate and seeks back; a match gives EQUALS_OP, otherwise 2.
                case 230:
                    int LA458_3532 = input.LA(1);
                    int index458_3532 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3532);
                    if (s >= 0) return s;
                    break;
                // In state 231, a first token such as a comma fails the collate check, so the
                // always-true branch sets s to 2 and the method returns.
                case 231:
                    int LA458_3552 = input.LA(1);
                    int index458_3552 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3552);
                    if (s >= 0) return s;
                    break;
                // State 232 must Seek to index458_3572 before returning, since the DFA resumes
                // from the lookahead it had reached, not from the mark.
                case 232:
                    int LA458_3572 = input.LA(1);
                    int index458_3572 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3572);
                    if (s >= 0) return s;
                    break;
                // State 233 reads LT(1) only after Rewind, so it tests the token where decision
                // 458 began, not the token the DFA had reached here.
                case 233:
                    int LA458_3592 = input.LA(1);
                    int index458_3592 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3592);
                    if (s >= 0) return s;
                    break;
                // State 234 clears s to -1, and both branches overwrite it, so the s >= 0 test
                // sees either the EQUALS_OP value or 2.
                case 234:
                    int LA458_3612 = input.LA(1);
                    int index458_3612 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3612);
                    if (s >= 0) return s;
                    break;
                // When the decision starts with collate, state 235 hands EQUALS_OP back to the DFA
                // as its next state; otherwise it hands back 2.
                case 235:
                    int LA458_3632 = input.LA(1);
                    int index458_3632 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3632);
                    if (s >= 0) return s;
                    break;
                // State 236 stores the position in index458_3652 before Rewind moves the stream;
                // Rewind keeps no record of it, so Seek needs this copy.
                case 236:
                    int LA458_3652 = input.LA(1);
                    int index458_3652 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3652);
                    if (s >= 0) return s;
                    break;
                // Trace for state 237: stream at p, mark at m; Rewind goes to m, LT(1) reads token
                // m, Seek(index458_3672) returns to p.
                case 237:
                    int LA458_3672 = input.LA(1);
                    int index458_3672 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3672);
                    if (s >= 0) return s;
                    break;
                // State 238 tests collate first, so when that check succeeds the fallback branch
                // to 2 is not evaluated and EQUALS_OP is returned.
                case 238:
                    int LA458_3692 = input.LA(1);
                    int index458_3692 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3692);
                    if (s >= 0) return s;
                    break;
                // State 239 decides on the text of the decision's first token rather than on a
                // token type, which is why the stream is rewound first.
                case 239:
                    int LA458_3712 = input.LA(1);
                    int index458_3712 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3712);
                    if (s >= 0) return s;
                    break;
                // State 240 saves index458_3732, rewinds to the mark, checks that token for
                // collate and seeks back; a match gives EQUALS_OP, otherwise 2.
                case 240:
                    int LA458_3732 = input.LA(1);
                    int index458_3732 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3732);
                    if (s >= 0) return s;
                    break;
                // In state 241, a first token such as a comma fails the collate check, so the
                // always-true branch sets s to 2 and the method returns.
                case 241:
                    int LA458_3752 = input.LA(1);
                    int index458_3752 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3752);
                    if (s >= 0) return s;
                    break;
                // State 242 must Seek to index458_3772 before returning, since the DFA resumes
                // from the lookahead it had reached, not from the mark.
                case 242:
                    int LA458_3772 = input.LA(1);
                    int index458_3772 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3772);
                    if (s >= 0) return s;
                    break;
                // State 243 reads LT(1) only after Rewind, so it tests the token where decision
                // 458 began, not the token the DFA had reached here.
                case 243:
                    int LA458_3792 = input.LA(1);
                    int index458_3792 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3792);
                    if (s >= 0) return s;
                    break;
                // State 244 clears s to -1, and both branches overwrite it, so the s >= 0 test
                // sees either the EQUALS_OP value or 2.
                case 244:
                    int LA458_3812 = input.LA(1);
                    int index458_3812 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3812);
                    if (s >= 0) return s;
                    break;
                // When the decision starts with collate, state 245 hands EQUALS_OP back to the DFA
                // as its next state; otherwise it hands back 2.
                case 245:
                    int LA458_3832 = input.LA(1);
                    int index458_3832 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3832);
                    if (s >= 0) return s;
                    break;
                // State 246 stores the position in index458_3852 before Rewind moves the stream;
                // Rewind keeps no record of it, so Seek needs this copy.
                case 246:
                    int LA458_3852 = input.LA(1);
                    int index458_3852 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3852);
                    if (s >= 0) return s;
                    break;
                // Trace for state 247: stream at p, mark at m; Rewind goes to m, LT(1) reads token
                // m, Seek(index458_3872) returns to p.
                case 247:
                    int LA458_3872 = input.LA(1);
                    int index458_3872 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3872);
                    if (s >= 0) return s;
                    break;
                // State 248 tests collate first, so when that check succeeds the fallback branch
                // to 2 is not evaluated and EQUALS_OP is returned.
                case 248:
                    int LA458_3892 = input.LA(1);
                    int index458_3892 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3892);
                    if (s >= 0) return s;
                    break;
                // State 249 decides on the text of the decision's first token rather than on a
                // token type, which is why the stream is rewound first.
                case 249:
                    int LA458_3912 = input.LA(1);
                    int index458_3912 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3912);
                    if (s >= 0) return s;
                    break;
                // State 250 saves index458_3932, rewinds to the mark, checks that token for
                // collate and seeks back; a match gives EQUALS_OP, otherwise 2.
                case 250:
                    int LA458_3932 = input.LA(1);
                    int index458_3932 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3932);
                    if (s >= 0) return s;
                    break;
                // In state 251, a first token such as a comma fails the collate check, so the
                // always-true branch sets s to 2 and the method returns.
                case 251:
                    int LA458_3952 = input.LA(1);
                    int index458_3952 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3952);
                    if (s >= 0) return s;
                    break;
                // State 252 must Seek to index458_3972 before returning, since the DFA resumes
                // from the lookahead it had reached, not from the mark.
                case 252:
                    int LA458_3972 = input.LA(1);
                    int index458_3972 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3972);
                    if (s >= 0) return s;
                    break;
                // State 253 reads LT(1) only after Rewind, so it tests the token where decision
                // 458 began, not the token the DFA had reached here.
                case 253:
                    int LA458_3992 = input.LA(1);
                    int index458_3992 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_3992);
                    if (s >= 0) return s;
                    break;
                // State 254 clears s to -1, and both branches overwrite it, so the s >= 0 test
                // sees either the EQUALS_OP value or 2.
                case 254:
                    int LA458_4012 = input.LA(1);
                    int index458_4012 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4012);
                    if (s >= 0) return s;
                    break;
                // When the decision starts with collate, state 255 hands EQUALS_OP back to the DFA
                // as its next state; otherwise it hands back 2.
                case 255:
                    int LA458_4032 = input.LA(1);
                    int index458_4032 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4032);
                    if (s >= 0) return s;
                    break;
                // State 256 stores the position in index458_4052 before Rewind moves the stream;
                // Rewind keeps no record of it, so Seek needs this copy.
                case 256:
                    int LA458_4052 = input.LA(1);
                    int index458_4052 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4052);
                    if (s >= 0) return s;
                    break;
                // Trace for state 257: stream at p, mark at m; Rewind goes to m, LT(1) reads token
                // m, Seek(index458_4072) returns to p.
                case 257:
                    int LA458_4072 = input.LA(1);
                    int index458_4072 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4072);
                    if (s >= 0) return s;
                    break;
                // State 258 tests collate first, so when that check succeeds the fallback branch
                // to 2 is not evaluated and EQUALS_OP is returned.
                case 258:
                    int LA458_4092 = input.LA(1);
                    int index458_4092 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4092);
                    if (s >= 0) return s;
                    break;
                // State 259 decides on the text of the decision's first token rather than on a
                // token type, which is why the stream is rewound first.
                case 259:
                    int LA458_4112 = input.LA(1);
                    int index458_4112 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4112);
                    if (s >= 0) return s;
                    break;
                // State 260 saves index458_4132, rewinds to the mark, checks that token for
                // collate and seeks back; a match gives EQUALS_OP, otherwise 2.
                case 260:
                    int LA458_4132 = input.LA(1);
                    int index458_4132 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4132);
                    if (s >= 0) return s;
                    break;
                // In state 261, a first token such as a comma fails the collate check, so the
                // always-true branch sets s to 2 and the method returns.
                case 261:
                    int LA458_4152 = input.LA(1);
                    int index458_4152 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4152);
                    if (s >= 0) return s;
                    break;
                // State 262 must Seek to index458_4172 before returning, since the DFA resumes
                // from the lookahead it had reached, not from the mark.
                case 262:
                    int LA458_4172 = input.LA(1);
                    int index458_4172 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4172);
                    if (s >= 0) return s;
                    break;
                // State 263 reads LT(1) only after Rewind, so it tests the token where decision
                // 458 began, not the token the DFA had reached here.
                case 263:
                    int LA458_4192 = input.LA(1);
                    int index458_4192 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4192);
                    if (s >= 0) return s;
                    break;
                // State 264 clears s to -1, and both branches overwrite it, so the s >= 0 test
                // sees either the EQUALS_OP value or 2.
                case 264:
                    int LA458_4212 = input.LA(1);
                    int index458_4212 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4212);
                    if (s >= 0) return s;
                    break;
                // When the decision starts with collate, state 265 hands EQUALS_OP back to the DFA
                // as its next state; otherwise it hands back 2.
                case 265:
                    int LA458_4232 = input.LA(1);
                    int index458_4232 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4232);
                    if (s >= 0) return s;
                    break;
                // State 266 stores the position in index458_4252 before Rewind moves the stream;
                // Rewind keeps no record of it, so Seek needs this copy.
                case 266:
                    int LA458_4252 = input.LA(1);
                    int index458_4252 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4252);
                    if (s >= 0) return s;
                    break;
                // Trace for state 267: stream at p, mark at m; Rewind goes to m, LT(1) reads token
                // m, Seek(index458_4272) returns to p.
                case 267:
                    int LA458_4272 = input.LA(1);
                    int index458_4272 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4272);
                    if (s >= 0) return s;
                    break;
                // State 268 tests collate first, so when that check succeeds the fallback branch
                // to 2 is not evaluated and EQUALS_OP is returned.
                case 268:
                    int LA458_4292 = input.LA(1);
                    int index458_4292 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4292);
                    if (s >= 0) return s;
                    break;
                // State 269 decides on the text of the decision's first token rather than on a
                // token type, which is why the stream is rewound first.
                case 269:
                    int LA458_4312 = input.LA(1);
                    int index458_4312 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4312);
                    if (s >= 0) return s;
                    break;
                // State 270 saves index458_4332, rewinds to the mark, checks that token for
                // collate and seeks back; a match gives EQUALS_OP, otherwise 2.
                case 270:
                    int LA458_4332 = input.LA(1);
                    int index458_4332 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4332);
                    if (s >= 0) return s;
                    break;
                // In state 271, a first token such as a comma fails the collate check, so the
                // always-true branch sets s to 2 and the method returns.
                case 271:
                    int LA458_4352 = input.LA(1);
                    int index458_4352 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4352);
                    if (s >= 0) return s;
                    break;
                // State 272 must Seek to index458_4372 before returning, since the DFA resumes
                // from the lookahead it had reached, not from the mark.
                case 272:
                    int LA458_4372 = input.LA(1);
                    int index458_4372 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4372);
                    if (s >= 0) return s;
                    break;
                // State 273 reads LT(1) only after Rewind, so it tests the token where decision
                // 458 began, not the token the DFA had reached here.
                case 273:
                    int LA458_4392 = input.LA(1);
                    int index458_4392 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4392);
                    if (s >= 0) return s;
                    break;
                // State 274 clears s to -1, and both branches overwrite it, so the s >= 0 test
                // sees either the EQUALS_OP value or 2.
                case 274:
                    int LA458_4412 = input.LA(1);
                    int index458_4412 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4412);
                    if (s >= 0) return s;
                    break;
                // When the decision starts with collate, state 275 hands EQUALS_OP back to the DFA
                // as its next state; otherwise it hands back 2.
                case 275:
                    int LA458_4432 = input.LA(1);
                    int index458_4432 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4432);
                    if (s >= 0) return s;
                    break;
                // State 276 stores the position in index458_4452 before Rewind moves the stream;
                // Rewind keeps no record of it, so Seek needs this copy.
                case 276:
                    int LA458_4452 = input.LA(1);
                    int index458_4452 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4452);
                    if (s >= 0) return s;
                    break;
                // Trace for state 277: stream at p, mark at m; Rewind goes to m, LT(1) reads token
                // m, Seek(index458_4472) returns to p.
                case 277:
                    int LA458_4472 = input.LA(1);
                    int index458_4472 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4472);
                    if (s >= 0) return s;
                    break;
                // State 278 tests collate first, so when that check succeeds the fallback branch
                // to 2 is not evaluated and EQUALS_OP is returned.
                case 278:
                    int LA458_4492 = input.LA(1);
                    int index458_4492 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4492);
                    if (s >= 0) return s;
                    break;
                // State 279 decides on the text of the decision's first token rather than on a
                // token type, which is why the stream is rewound first.
                case 279:
                    int LA458_4512 = input.LA(1);
                    int index458_4512 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4512);
                    if (s >= 0) return s;
                    break;
                // State 280 saves index458_4532, rewinds to the mark, checks that token for
                // collate and seeks back; a match gives EQUALS_OP, otherwise 2.
                case 280:
                    int LA458_4532 = input.LA(1);
                    int index458_4532 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4532);
                    if (s >= 0) return s;
                    break;
                // In state 281, a first token such as a comma fails the collate check, so the
                // always-true branch sets s to 2 and the method returns.
                case 281:
                    int LA458_4552 = input.LA(1);
                    int index458_4552 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4552);
                    if (s >= 0) return s;
                    break;
                // State 282 must Seek to index458_4572 before returning, since the DFA resumes
                // from the lookahead it had reached, not from the mark.
                case 282:
                    int LA458_4572 = input.LA(1);
                    int index458_4572 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4572);
                    if (s >= 0) return s;
                    break;
                // State 283 reads LT(1) only after Rewind, so it tests the token where decision
                // 458 began, not the token the DFA had reached here.
                case 283:
                    int LA458_4592 = input.LA(1);
                    int index458_4592 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4592);
                    if (s >= 0) return s;
                    break;
                // State 284 clears s to -1, and both branches overwrite it, so the s >= 0 test
                // sees either the EQUALS_OP value or 2.
                case 284:
                    int LA458_4612 = input.LA(1);
                    int index458_4612 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4612);
                    if (s >= 0) return s;
                    break;
                // When the decision starts with collate, state 285 hands EQUALS_OP back to the DFA
                // as its next state; otherwise it hands back 2.
                case 285:
                    int LA458_4632 = input.LA(1);
                    int index458_4632 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4632);
                    if (s >= 0) return s;
                    break;
                // State 286 stores the position in index458_4652 before Rewind moves the stream;
                // Rewind keeps no record of it, so Seek needs this copy.
                case 286:
                    int LA458_4652 = input.LA(1);
                    int index458_4652 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4652);
                    if (s >= 0) return s;
                    break;
                // Trace for state 287: stream at p, mark at m; Rewind goes to m, LT(1) reads token
                // m, Seek(index458_4672) returns to p.
                case 287:
                    int LA458_4672 = input.LA(1);
                    int index458_4672 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4672);
                    if (s >= 0) return s;
                    break;
                // State 288 tests collate first, so when that check succeeds the fallback branch
                // to 2 is not evaluated and EQUALS_OP is returned.
                case 288:
                    int LA458_4692 = input.LA(1);
                    int index458_4692 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4692);
                    if (s >= 0) return s;
                    break;
                // State 289 decides on the text of the decision's first token rather than on a
                // token type, which is why the stream is rewound first.
                case 289:
                    int LA458_4712 = input.LA(1);
                    int index458_4712 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4712);
                    if (s >= 0) return s;
                    break;
                // State 290 saves index458_4732, rewinds to the mark, checks that token for
                // collate and seeks back; a match gives EQUALS_OP, otherwise 2.
                case 290:
                    int LA458_4732 = input.LA(1);
                    int index458_4732 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4732);
                    if (s >= 0) return s;
                    break;
                // In state 291, a first token such as a comma fails the collate check, so the
                // always-true branch sets s to 2 and the method returns.
                case 291:
                    int LA458_4752 = input.LA(1);
                    int index458_4752 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4752);
                    if (s >= 0) return s;
                    break;
                // State 292 must Seek to index458_4772 before returning, since the DFA resumes
                // from the lookahead it had reached, not from the mark.
                case 292:
                    int LA458_4772 = input.LA(1);
                    int index458_4772 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4772);
                    if (s >= 0) return s;
                    break;
                // State 293 reads LT(1) only after Rewind, so it tests the token where decision
                // 458 began, not the token the DFA had reached here.
                case 293:
                    int LA458_4792 = input.LA(1);
                    int index458_4792 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4792);
                    if (s >= 0) return s;
                    break;
                // State 294 clears s to -1, and both branches overwrite it, so the s >= 0 test
                // sees either the EQUALS_OP value or 2.
                case 294:
                    int LA458_4812 = input.LA(1);
                    int index458_4812 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4812);
                    if (s >= 0) return s;
                    break;
                // When the decision starts with collate, state 295 hands EQUALS_OP back to the DFA
                // as its next state; otherwise it hands back 2.
                case 295:
                    int LA458_4832 = input.LA(1);
                    int index458_4832 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4832);
                    if (s >= 0) return s;
                    break;
                // State 296 stores the position in index458_4852 before Rewind moves the stream;
                // Rewind keeps no record of it, so Seek needs this copy.
                case 296:
                    int LA458_4852 = input.LA(1);
                    int index458_4852 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4852);
                    if (s >= 0) return s;
                    break;
                // Trace for state 297: stream at p, mark at m; Rewind goes to m, LT(1) reads token
                // m, Seek(index458_4872) returns to p.
                case 297:
                    int LA458_4872 = input.LA(1);
                    int index458_4872 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4872);
                    if (s >= 0) return s;
                    break;
                // State 298 tests collate first, so when that check succeeds the fallback branch
                // to 2 is not evaluated and EQUALS_OP is returned.
                case 298:
                    int LA458_4892 = input.LA(1);
                    int index458_4892 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4892);
                    if (s >= 0) return s;
                    break;
                // State 299 decides on the text of the decision's first token rather than on a
                // token type, which is why the stream is rewound first.
                case 299:
                    int LA458_4912 = input.LA(1);
                    int index458_4912 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4912);
                    if (s >= 0) return s;
                    break;
                // State 300 saves index458_4932, rewinds to the mark, checks that token for
                // collate and seeks back; a match gives EQUALS_OP, otherwise 2.
                case 300:
                    int LA458_4932 = input.LA(1);
                    int index458_4932 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4932);
                    if (s >= 0) return s;
                    break;
                // In state 301, a first token such as a comma fails the collate check, so the
                // always-true branch sets s to 2 and the method returns.
                case 301:
                    int LA458_4952 = input.LA(1);
                    int index458_4952 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4952);
                    if (s >= 0) return s;
                    break;
                // State 302 must Seek to index458_4972 before returning, since the DFA resumes
                // from the lookahead it had reached, not from the mark.
                case 302:
                    int LA458_4972 = input.LA(1);
                    int index458_4972 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4972);
                    if (s >= 0) return s;
                    break;
                // State 303 reads LT(1) only after Rewind, so it tests the token where decision
                // 458 began, not the token the DFA had reached here.
                case 303:
                    int LA458_4992 = input.LA(1);
                    int index458_4992 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_4992);
                    if (s >= 0) return s;
                    break;
                // State 304 clears s to -1, and both branches overwrite it, so the s >= 0 test
                // sees either the EQUALS_OP value or 2.
                case 304:
                    int LA458_5012 = input.LA(1);
                    int index458_5012 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5012);
                    if (s >= 0) return s;
                    break;
                // When the decision starts with collate, state 305 hands EQUALS_OP back to the DFA
                // as its next state; otherwise it hands back 2.
                case 305:
                    int LA458_5032 = input.LA(1);
                    int index458_5032 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5032);
                    if (s >= 0) return s;
                    break;
                // State 306 stores the position in index458_5052 before Rewind moves the stream;
                // Rewind keeps no record of it, so Seek needs this copy.
                case 306:
                    int LA458_5052 = input.LA(1);
                    int index458_5052 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5052);
                    if (s >= 0) return s;
                    break;
                // Trace for state 307: stream at p, mark at m; Rewind goes to m, LT(1) reads token
                // m, Seek(index458_5072) returns to p.
                case 307:
                    int LA458_5072 = input.LA(1);
                    int index458_5072 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5072);
                    if (s >= 0) return s;
                    break;
                // State 308 tests collate first, so when that check succeeds the fallback branch
                // to 2 is not evaluated and EQUALS_OP is returned.
                case 308:
                    int LA458_5092 = input.LA(1);
                    int index458_5092 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5092);
                    if (s >= 0) return s;
                    break;
                // State 309 decides on the text of the decision's first token rather than on a
                // token type, which is why the stream is rewound first.
                case 309:
                    int LA458_5112 = input.LA(1);
                    int index458_5112 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5112);
                    if (s >= 0) return s;
                    break;
                // State 310 saves index458_5132, rewinds to the mark, checks that token for
                // collate and seeks back; a match gives EQUALS_OP, otherwise 2.
                case 310:
                    int LA458_5132 = input.LA(1);
                    int index458_5132 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5132);
                    if (s >= 0) return s;
                    break;
                // In state 311, a first token such as a comma fails the collate check, so the
                // always-true branch sets s to 2 and the method returns.
                case 311:
                    int LA458_5152 = input.LA(1);
                    int index458_5152 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5152);
                    if (s >= 0) return s;
                    break;
                // State 312 must Seek to index458_5172 before returning, since the DFA resumes
                // from the lookahead it had reached, not from the mark.
                case 312:
                    int LA458_5172 = input.LA(1);
                    int index458_5172 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5172);
                    if (s >= 0) return s;
                    break;
                // State 313 reads LT(1) only after Rewind, so it tests the token where decision
                // 458 began, not the token the DFA had reached here.
                case 313:
                    int LA458_5192 = input.LA(1);
                    int index458_5192 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5192);
                    if (s >= 0) return s;
                    break;
                // State 314 clears s to -1, and both branches overwrite it, so the s >= 0 test
                // sees either the EQUALS_OP value or 2.
                case 314:
                    int LA458_5212 = input.LA(1);
                    int index458_5212 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5212);
                    if (s >= 0) return s;
                    break;
                // When the decision starts with collate, state 315 hands EQUALS_OP back to the DFA
                // as its next state; otherwise it hands back 2.
                case 315:
                    int LA458_5232 = input.LA(1);
                    int index458_5232 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5232);
                    if (s >= 0) return s;
                    break;
                // State 316 stores the position in index458_5252 before Rewind moves the stream;
                // Rewind keeps no record of it, so Seek needs this copy.
                case 316:
                    int LA458_5252 = input.LA(1);
                    int index458_5252 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5252);
                    if (s >= 0) return s;
                    break;
                // Trace for state 317: stream at p, mark at m; Rewind goes to m, LT(1) reads token
                // m, Seek(index458_5272) returns to p.
                case 317:
                    int LA458_5272 = input.LA(1);
                    int index458_5272 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5272);
                    if (s >= 0) return s;
                    break;
                // State 318 tests collate first, so when that check succeeds the fallback branch
                // to 2 is not evaluated and EQUALS_OP is returned.
                case 318:
                    int LA458_5292 = input.LA(1);
                    int index458_5292 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5292);
                    if (s >= 0) return s;
                    break;
                // State 319 decides on the text of the decision's first token rather than on a
                // token type, which is why the stream is rewound first.
                case 319:
                    int LA458_5312 = input.LA(1);
                    int index458_5312 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5312);
                    if (s >= 0) return s;
                    break;
                // State 320 saves index458_5332, rewinds to the mark, checks that token for
                // collate and seeks back; a match gives EQUALS_OP, otherwise 2.
                case 320:
                    int LA458_5332 = input.LA(1);
                    int index458_5332 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5332);
                    if (s >= 0) return s;
                    break;
                // In state 321, a first token such as a comma fails the collate check, so the
                // always-true branch sets s to 2 and the method returns.
                case 321:
                    int LA458_5352 = input.LA(1);
                    int index458_5352 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5352);
                    if (s >= 0) return s;
                    break;
                // State 322 must Seek to index458_5372 before returning, since the DFA resumes
                // from the lookahead it had reached, not from the mark.
                case 322:
                    int LA458_5372 = input.LA(1);
                    int index458_5372 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5372);
                    if (s >= 0) return s;
                    break;
                // State 323 reads LT(1) only after Rewind, so it tests the token where decision
                // 458 began, not the token the DFA had reached here.
                case 323:
                    int LA458_5392 = input.LA(1);
                    int index458_5392 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5392);
                    if (s >= 0) return s;
                    break;
                // State 324 clears s to -1, and both branches overwrite it, so the s >= 0 test
                // sees either the EQUALS_OP value or 2.
                case 324:
                    int LA458_5412 = input.LA(1);
                    int index458_5412 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5412);
                    if (s >= 0) return s;
                    break;
                // When the decision starts with collate, state 325 hands EQUALS_OP back to the DFA
                // as its next state; otherwise it hands back 2.
                case 325:
                    int LA458_5432 = input.LA(1);
                    int index458_5432 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5432);
                    if (s >= 0) return s;
                    break;
                // State 326 stores the position in index458_5452 before Rewind moves the stream;
                // Rewind keeps no record of it, so Seek needs this copy.
                case 326:
                    int LA458_5452 = input.LA(1);
                    int index458_5452 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5452);
                    if (s >= 0) return s;
                    break;
                // Trace for state 327: stream at p, mark at m; Rewind goes to m, LT(1) reads token
                // m, Seek(index458_5472) returns to p.
                case 327:
                    int LA458_5472 = input.LA(1);
                    int index458_5472 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5472);
                    if (s >= 0) return s;
                    break;
                // State 328 tests collate first, so when that check succeeds the fallback branch
                // to 2 is not evaluated and EQUALS_OP is returned.
                case 328:
                    int LA458_5492 = input.LA(1);
                    int index458_5492 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5492);
                    if (s >= 0) return s;
                    break;
                // State 329 decides on the text of the decision's first token rather than on a
                // token type, which is why the stream is rewound first.
                case 329:
                    int LA458_5512 = input.LA(1);
                    int index458_5512 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5512);
                    if (s >= 0) return s;
                    break;
                // State 330 saves index458_5532, rewinds to the mark, checks that token for
                // collate and seeks back; a match gives EQUALS_OP, otherwise 2.
                case 330:
                    int LA458_5532 = input.LA(1);
                    int index458_5532 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5532);
                    if (s >= 0) return s;
                    break;
                // In state 331, a first token such as a comma fails the collate check, so the
                // always-true branch sets s to 2 and the method returns.
                case 331:
                    int LA458_5552 = input.LA(1);
                    int index458_5552 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5552);
                    if (s >= 0) return s;
                    break;
                // State 332 must Seek to index458_5572 before returning, since the DFA resumes
                // from the lookahead it had reached, not from the mark.
                case 332:
                    int LA458_5572 = input.LA(1);
                    int index458_5572 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5572);
                    if (s >= 0) return s;
                    break;
                // State 333 reads LT(1) only after Rewind, so it tests the token where decision
                // 458 began, not the token the DFA had reached here.
                case 333:
                    int LA458_5592 = input.LA(1);
                    int index458_5592 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5592);
                    if (s >= 0) return s;
                    break;
                // State 334 clears s to -1, and both branches overwrite it, so the s >= 0 test
                // sees either the EQUALS_OP value or 2.
                case 334:
                    int LA458_5612 = input.LA(1);
                    int index458_5612 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5612);
                    if (s >= 0) return s;
                    break;
                // When the decision starts with collate, state 335 hands EQUALS_OP back to the DFA
                // as its next state; otherwise it hands back 2.
                case 335:
                    int LA458_5632 = input.LA(1);
                    int index458_5632 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5632);
                    if (s >= 0) return s;
                    break;
                // State 336 stores the position in index458_5652 before Rewind moves the stream;
                // Rewind keeps no record of it, so Seek needs this copy.
                case 336:
                    int LA458_5652 = input.LA(1);
                    int index458_5652 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5652);
                    if (s >= 0) return s;
                    break;
                // Trace for state 337: stream at p, mark at m; Rewind goes to m, LT(1) reads token
                // m, Seek(index458_5672) returns to p.
                case 337:
                    int LA458_5672 = input.LA(1);
                    int index458_5672 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5672);
                    if (s >= 0) return s;
                    break;
                // State 338 tests collate first, so when that check succeeds the fallback branch
                // to 2 is not evaluated and EQUALS_OP is returned.
                case 338:
                    int LA458_5692 = input.LA(1);
                    int index458_5692 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5692);
                    if (s >= 0) return s;
                    break;
                // State 339 decides on the text of the decision's first token rather than on a
                // token type, which is why the stream is rewound first.
                case 339:
                    int LA458_5712 = input.LA(1);
                    int index458_5712 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5712);
                    if (s >= 0) return s;
                    break;
                // State 340 saves index458_5732, rewinds to the mark, checks that token for
                // collate and seeks back; a match gives EQUALS_OP, otherwise 2.
                case 340:
                    int LA458_5732 = input.LA(1);
                    int index458_5732 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5732);
                    if (s >= 0) return s;
                    break;
                // In state 341, a first token such as a comma fails the collate check, so the
                // always-true branch sets s to 2 and the method returns.
                case 341:
                    int LA458_5752 = input.LA(1);
                    int index458_5752 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5752);
                    if (s >= 0) return s;
                    break;
                // State 342 must Seek to index458_5772 before returning, since the DFA resumes
                // from the lookahead it had reached, not from the mark.
                case 342:
                    int LA458_5772 = input.LA(1);
                    int index458_5772 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5772);
                    if (s >= 0) return s;
                    break;
                // State 343 reads LT(1) only after Rewind, so it tests the token where decision
                // 458 began, not the token the DFA had reached here.
                case 343:
                    int LA458_5792 = input.LA(1);
                    int index458_5792 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5792);
                    if (s >= 0) return s;
                    break;
                // State 344 clears s to -1, and both branches overwrite it, so the s >= 0 test
                // sees either the EQUALS_OP value or 2.
                case 344:
                    int LA458_5812 = input.LA(1);
                    int index458_5812 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5812);
                    if (s >= 0) return s;
                    break;
                // When the decision starts with collate, state 345 hands EQUALS_OP back to the DFA
                // as its next state; otherwise it hands back 2.
                case 345:
                    int LA458_5832 = input.LA(1);
                    int index458_5832 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5832);
                    if (s >= 0) return s;
                    break;
                // State 346 stores the position in index458_5852 before Rewind moves the stream;
                // Rewind keeps no record of it, so Seek needs this copy.
                case 346:
                    int LA458_5852 = input.LA(1);
                    int index458_5852 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5852);
                    if (s >= 0) return s;
                    break;
                // Trace for state 347: stream at p, mark at m; Rewind goes to m, LT(1) reads token
                // m, Seek(index458_5872) returns to p.
                case 347:
                    int LA458_5872 = input.LA(1);
                    int index458_5872 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5872);
                    if (s >= 0) return s;
                    break;
                // State 348 tests collate first, so when that check succeeds the fallback branch
                // to 2 is not evaluated and EQUALS_OP is returned.
                case 348:
                    int LA458_5892 = input.LA(1);
                    int index458_5892 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5892);
                    if (s >= 0) return s;
                    break;
                // State 349 decides on the text of the decision's first token rather than on a
                // token type, which is why the stream is rewound first.
                case 349:
                    int LA458_5912 = input.LA(1);
                    int index458_5912 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5912);
                    if (s >= 0) return s;
                    break;
                // State 350 saves index458_5932, rewinds to the mark, checks that token for
                // collate and seeks back; a match gives EQUALS_OP, otherwise 2.
                case 350:
                    int LA458_5932 = input.LA(1);
                    int index458_5932 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5932);
                    if (s >= 0) return s;
                    break;
                // In state 351, a first token such as a comma fails the collate check, so the
                // always-true branch sets s to 2 and the method returns.
                case 351:
                    int LA458_5952 = input.LA(1);
                    int index458_5952 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5952);
                    if (s >= 0) return s;
                    break;
                // State 352 must Seek to index458_5972 before returning, since the DFA resumes
                // from the lookahead it had reached, not from the mark.
                case 352:
                    int LA458_5972 = input.LA(1);
                    int index458_5972 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5972);
                    if (s >= 0) return s;
                    break;
                // State 353 reads LT(1) only after Rewind, so it tests the token where decision
                // 458 began, not the token the DFA had reached here.
                case 353:
                    int LA458_5992 = input.LA(1);
                    int index458_5992 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_5992);
                    if (s >= 0) return s;
                    break;
                // State 354 clears s to -1, and both branches overwrite it, so the s >= 0 test
                // sees either the EQUALS_OP value or 2.
                case 354:
                    int LA458_6012 = input.LA(1);
                    int index458_6012 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6012);
                    if (s >= 0) return s;
                    break;
                // When the decision starts with collate, state 355 hands EQUALS_OP back to the DFA
                // as its next state; otherwise it hands back 2.
                case 355:
                    int LA458_6032 = input.LA(1);
                    int index458_6032 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6032);
                    if (s >= 0) return s;
                    break;
                // State 356 stores the position in index458_6052 before Rewind moves the stream;
                // Rewind keeps no record of it, so Seek needs this copy.
                case 356:
                    int LA458_6052 = input.LA(1);
                    int index458_6052 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6052);
                    if (s >= 0) return s;
                    break;
                // Trace for state 357: stream at p, mark at m; Rewind goes to m, LT(1) reads token
                // m, Seek(index458_6072) returns to p.
                case 357:
                    int LA458_6072 = input.LA(1);
                    int index458_6072 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6072);
                    if (s >= 0) return s;
                    break;
                // State 358 tests collate first, so when that check succeeds the fallback branch
                // to 2 is not evaluated and EQUALS_OP is returned.
                case 358:
                    int LA458_6092 = input.LA(1);
                    int index458_6092 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6092);
                    if (s >= 0) return s;
                    break;
                // State 359 decides on the text of the decision's first token rather than on a
                // token type, which is why the stream is rewound first.
                case 359:
                    int LA458_6112 = input.LA(1);
                    int index458_6112 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6112);
                    if (s >= 0) return s;
                    break;
                // State 360 saves index458_6132, rewinds to the mark, checks that token for
                // collate and seeks back; a match gives EQUALS_OP, otherwise 2.
                case 360:
                    int LA458_6132 = input.LA(1);
                    int index458_6132 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6132);
                    if (s >= 0) return s;
                    break;
                // In state 361, a first token such as a comma fails the collate check, so the
                // always-true branch sets s to 2 and the method returns.
                case 361:
                    int LA458_6152 = input.LA(1);
                    int index458_6152 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6152);
                    if (s >= 0) return s;
                    break;
                // State 362 must Seek to index458_6172 before returning, since the DFA resumes
                // from the lookahead it had reached, not from the mark.
                case 362:
                    int LA458_6172 = input.LA(1);
                    int index458_6172 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6172);
                    if (s >= 0) return s;
                    break;
                // State 363 reads LT(1) only after Rewind, so it tests the token where decision
                // 458 began, not the token the DFA had reached here.
                case 363:
                    int LA458_6192 = input.LA(1);
                    int index458_6192 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6192);
                    if (s >= 0) return s;
                    break;
                // State 364 clears s to -1, and both branches overwrite it, so the s >= 0 test
                // sees either the EQUALS_OP value or 2.
                case 364:
                    int LA458_6212 = input.LA(1);
                    int index458_6212 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6212);
                    if (s >= 0) return s;
                    break;
                // When the decision starts with collate, state 365 hands EQUALS_OP back to the DFA
                // as its next state; otherwise it hands back 2.
                case 365:
                    int LA458_6232 = input.LA(1);
                    int index458_6232 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6232);
                    if (s >= 0) return s;
                    break;
                // State 366 stores the position in index458_6252 before Rewind moves the stream;
                // Rewind keeps no record of it, so Seek needs this copy.
                case 366:
                    int LA458_6252 = input.LA(1);
                    int index458_6252 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6252);
                    if (s >= 0) return s;
                    break;
                // Trace for state 367: stream at p, mark at m; Rewind goes to m, LT(1) reads token
                // m, Seek(index458_6272) returns to p.
                case 367:
                    int LA458_6272 = input.LA(1);
                    int index458_6272 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6272);
                    if (s >= 0) return s;
                    break;
                // State 368 tests collate first, so when that check succeeds the fallback branch
                // to 2 is not evaluated and EQUALS_OP is returned.
                case 368:
                    int LA458_6292 = input.LA(1);
                    int index458_6292 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6292);
                    if (s >= 0) return s;
                    break;
                // State 369 decides on the text of the decision's first token rather than on a
                // token type, which is why the stream is rewound first.
                case 369:
                    int LA458_6312 = input.LA(1);
                    int index458_6312 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6312);
                    if (s >= 0) return s;
                    break;
                // State 370 saves index458_6332, rewinds to the mark, checks that token for
                // collate and seeks back; a match gives EQUALS_OP, otherwise 2.
                case 370:
                    int LA458_6332 = input.LA(1);
                    int index458_6332 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6332);
                    if (s >= 0) return s;
                    break;
                // In state 371, a first token such as a comma fails the collate check, so the
                // always-true branch sets s to 2 and the method returns.
                case 371:
                    int LA458_6352 = input.LA(1);
                    int index458_6352 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6352);
                    if (s >= 0) return s;
                    break;
                // State 372 must Seek to index458_6372 before returning, since the DFA resumes
                // from the lookahead it had reached, not from the mark.
                case 372:
                    int LA458_6372 = input.LA(1);
                    int index458_6372 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6372);
                    if (s >= 0) return s;
                    break;
                // State 373 reads LT(1) only after Rewind, so it tests the token where decision
                // 458 began, not the token the DFA had reached here.
                case 373:
                    int LA458_6392 = input.LA(1);
                    int index458_6392 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6392);
                    if (s >= 0) return s;
                    break;
                // State 374 clears s to -1, and both branches overwrite it, so the s >= 0 test
                // sees either the EQUALS_OP value or 2.
                case 374:
                    int LA458_6412 = input.LA(1);
                    int index458_6412 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6412);
                    if (s >= 0) return s;
                    break;
                // When the decision starts with collate, state 375 hands EQUALS_OP back to the DFA
                // as its next state; otherwise it hands back 2.
                case 375:
                    int LA458_6432 = input.LA(1);
                    int index458_6432 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6432);
                    if (s >= 0) return s;
                    break;
                // State 376 stores the position in index458_6452 before Rewind moves the stream;
                // Rewind keeps no record of it, so Seek needs this copy.
                case 376:
                    int LA458_6452 = input.LA(1);
                    int index458_6452 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6452);
                    if (s >= 0) return s;
                    break;
                // Trace for state 377: stream at p, mark at m; Rewind goes to m, LT(1) reads token
                // m, Seek(index458_6472) returns to p.
                case 377:
                    int LA458_6472 = input.LA(1);
                    int index458_6472 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6472);
                    if (s >= 0) return s;
                    break;
                // State 378 tests collate first, so when that check succeeds the fallback branch
                // to 2 is not evaluated and EQUALS_OP is returned.
                case 378:
                    int LA458_6492 = input.LA(1);
                    int index458_6492 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6492);
                    if (s >= 0) return s;
                    break;
                // State 379 decides on the text of the decision's first token rather than on a
                // token type, which is why the stream is rewound first.
                case 379:
                    int LA458_6512 = input.LA(1);
                    int index458_6512 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6512);
                    if (s >= 0) return s;
                    break;
                // State 380 saves index458_6532, rewinds to the mark, checks that token for
                // collate and seeks back; a match gives EQUALS_OP, otherwise 2.
                case 380:
                    int LA458_6532 = input.LA(1);
                    int index458_6532 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6532);
                    if (s >= 0) return s;
                    break;
                // In state 381, a first token such as a comma fails the collate check, so the
                // always-true branch sets s to 2 and the method returns.
                case 381:
                    int LA458_6552 = input.LA(1);
                    int index458_6552 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6552);
                    if (s >= 0) return s;
                    break;
                // State 382 must Seek to index458_6572 before returning, since the DFA resumes
                // from the lookahead it had reached, not from the mark.
                case 382:
                    int LA458_6572 = input.LA(1);
                    int index458_6572 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6572);
                    if (s >= 0) return s;
                    break;
                // State 383 reads LT(1) only after Rewind, so it tests the token where decision
                // 458 began, not the token the DFA had reached here.
                case 383:
                    int LA458_6592 = input.LA(1);
                    int index458_6592 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6592);
                    if (s >= 0) return s;
                    break;
                // State 384 clears s to -1, and both branches overwrite it, so the s >= 0 test
                // sees either the EQUALS_OP value or 2.
                case 384:
                    int LA458_6612 = input.LA(1);
                    int index458_6612 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6612);
                    if (s >= 0) return s;
                    break;
                // When the decision starts with collate, state 385 hands EQUALS_OP back to the DFA
                // as its next state; otherwise it hands back 2.
                case 385:
                    int LA458_6632 = input.LA(1);
                    int index458_6632 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6632);
                    if (s >= 0) return s;
                    break;
                // State 386 stores the position in index458_6652 before Rewind moves the stream;
                // Rewind keeps no record of it, so Seek needs this copy.
                case 386:
                    int LA458_6652 = input.LA(1);
                    int index458_6652 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6652);
                    if (s >= 0) return s;
                    break;
                // Trace for state 387: stream at p, mark at m; Rewind goes to m, LT(1) reads token
                // m, Seek(index458_6672) returns to p.
                case 387:
                    int LA458_6672 = input.LA(1);
                    int index458_6672 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6672);
                    if (s >= 0) return s;
                    break;
                // State 388 tests collate first, so when that check succeeds the fallback branch
                // to 2 is not evaluated and EQUALS_OP is returned.
                case 388:
                    int LA458_6692 = input.LA(1);
                    int index458_6692 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6692);
                    if (s >= 0) return s;
                    break;
                // State 389 decides on the text of the decision's first token rather than on a
                // token type, which is why the stream is rewound first.
                case 389:
                    int LA458_6712 = input.LA(1);
                    int index458_6712 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6712);
                    if (s >= 0) return s;
                    break;
                // State 390 saves index458_6732, rewinds to the mark, checks that token for
                // collate and seeks back; a match gives EQUALS_OP, otherwise 2.
                case 390:
                    int LA458_6732 = input.LA(1);
                    int index458_6732 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6732);
                    if (s >= 0) return s;
                    break;
                // In state 391, a first token such as a comma fails the collate check, so the
                // always-true branch sets s to 2 and the method returns.
                case 391:
                    int LA458_6752 = input.LA(1);
                    int index458_6752 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6752);
                    if (s >= 0) return s;
                    break;
                // State 392 must Seek to index458_6772 before returning, since the DFA resumes
                // from the lookahead it had reached, not from the mark.
                case 392:
                    int LA458_6772 = input.LA(1);
                    int index458_6772 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6772);
                    if (s >= 0) return s;
                    break;
                // State 393 reads LT(1) only after Rewind, so it tests the token where decision
                // 458 began, not the token the DFA had reached here.
                case 393:
                    int LA458_6792 = input.LA(1);
                    int index458_6792 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6792);
                    if (s >= 0) return s;
                    break;
                // State 394 clears s to -1, and both branches overwrite it, so the s >= 0 test
                // sees either the EQUALS_OP value or 2.
                case 394:
                    int LA458_6812 = input.LA(1);
                    int index458_6812 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6812);
                    if (s >= 0) return s;
                    break;
                // When the decision starts with collate, state 395 hands EQUALS_OP back to the DFA
                // as its next state; otherwise it hands back 2.
                case 395:
                    int LA458_6832 = input.LA(1);
                    int index458_6832 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6832);
                    if (s >= 0) return s;
                    break;
                // State 396 stores the position in index458_6852 before Rewind moves the stream;
                // Rewind keeps no record of it, so Seek needs this copy.
                case 396:
                    int LA458_6852 = input.LA(1);
                    int index458_6852 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6852);
                    if (s >= 0) return s;
                    break;
                // Trace for state 397: stream at p, mark at m; Rewind goes to m, LT(1) reads token
                // m, Seek(index458_6872) returns to p.
                case 397:
                    int LA458_6872 = input.LA(1);
                    int index458_6872 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6872);
                    if (s >= 0) return s;
                    break;
                // State 398 tests collate first, so when that check succeeds the fallback branch
                // to 2 is not evaluated and EQUALS_OP is returned.
                case 398:
                    int LA458_6892 = input.LA(1);
                    int index458_6892 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6892);
                    if (s >= 0) return s;
                    break;
                // State 399 decides on the text of the decision's first token rather than on a
                // token type, which is why the stream is rewound first.
                case 399:
                    int LA458_6912 = input.LA(1);
                    int index458_6912 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6912);
                    if (s >= 0) return s;
                    break;
                // State 400 saves index458_6932, rewinds to the mark, checks that token for
                // collate and seeks back; a match gives EQUALS_OP, otherwise 2.
                case 400:
                    int LA458_6932 = input.LA(1);
                    int index458_6932 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6932);
                    if (s >= 0) return s;
                    break;
                // In state 401, a first token such as a comma fails the collate check, so the
                // always-true branch sets s to 2 and the method returns.
                case 401:
                    int LA458_6952 = input.LA(1);
                    int index458_6952 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6952);
                    if (s >= 0) return s;
                    break;
                // State 402 must Seek to index458_6972 before returning, since the DFA resumes
                // from the lookahead it had reached, not from the mark.
                case 402:
                    int LA458_6972 = input.LA(1);
                    int index458_6972 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6972);
                    if (s >= 0) return s;
                    break;
                // State 403 reads LT(1) only after Rewind, so it tests the token where decision
                // 458 began, not the token the DFA had reached here.
                case 403:
                    int LA458_6992 = input.LA(1);
                    int index458_6992 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_6992);
                    if (s >= 0) return s;
                    break;
                // State 404 clears s to -1, and both branches overwrite it, so the s >= 0 test
                // sees either the EQUALS_OP value or 2.
                case 404:
                    int LA458_7012 = input.LA(1);
                    int index458_7012 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_7012);
                    if (s >= 0) return s;
                    break;
                // State 405, the last special state, runs the same collate test and seek as the
                // others; any index above 405 skips the switch and reaches the error path below.
                case 405:
                    int LA458_7032 = input.LA(1);
                    int index458_7032 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"collate"))) { s = EQUALS_OP; }
                    else if ( (true) ) { s = 2; }
                    input.Seek(index458_7032);
                    if (s >= 0) return s;
                    break;
            }

            // Inside a backtracking attempt no error is reported: failed is set and -1 returned,
            // so the enclosing speculative parse simply fails and its caller can try another
            // alternative.
            if (state.backtracking > 0) { state.failed = true; return -1; }
            // Outside backtracking, a state with no target becomes a NoViableAltException carrying
            // the DFA description, decision 458, the saved entry state _s and the stream.
            NoViableAltException nvae =
                new NoViableAltException(dfa.Description, 458, _s, input);
            // dfa.Error receives the exception before it is thrown, so the DFA can report it; the
            // throw then passes it up to the code that asked for the prediction.
            dfa.Error(nvae);
            throw nvae;
        }
        #endregion
    }
}
