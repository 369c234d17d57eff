/*
 * Chooses between two grammar branches at decision 784 of a PL/SQL parser by combining the type of
 * the current lookahead token with a case-insensitive check that the token at the decision's start
 * reads "cluster". Each of the fifteen states follows the same steps. It reads the current token
 * type, rewinds the stream to its mark, tests the word, and then seeks back so the stream is left
 * where the lookahead scan had reached. A chosen branch number is returned to the caller.
 * Otherwise control reaches a shared tail that either flags a quiet failure during backtracking or
 * raises a no-viable-alternative error.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {

    public partial class PLSQLALLV1Parser : BaseParser {

        /// <summary>
        /// The caller passes s as the DFA state from which a predicate must decide. The result is
        /// either a branch number, or -1 when backtracking fails; in every other case an exception
        /// is thrown. The same state numbers (0 to 14) here pick the same tests in every case,
        /// except that state 6 also accepts one extra token on the LEFT_PAREN side.
        /// </summary>
        private int SpecialStateTransition784(Antlr.Runtime.DFA dfa, int s, Antlr.Runtime.IIntStream _input) {
            // Downcast so that LT(1) can return a full token whose text is compared below; the
            // plain int stream only gives token types.
            Antlr.Runtime.ITokenStream input = (Antlr.Runtime.ITokenStream)_input;
            // The original state is kept because s is overwritten with -1 inside every case, and
            // the error report at the end needs the state that actually failed.
            int _s = s;
            switch (s) {
                case 0:
                    // The token type is read before the rewind, so it is the token at the point
                    // the DFA has scanned up to, not the first token of the decision; -1 here
                    // stands for end of input in ANTLR.
                    int LA784_2 = input.LA(1);
            
                    // Stores the current position so the Seek after the tests can return to it
                    // once the rewind has moved the stream back.
                    int index784_2 = input.Index;
                    // Rewinds to the most recent mark, the start of the decision, so that LT(1) in
                    // the predicate below sees the decision's first token rather than the scanned
                    // one.
                    input.Rewind();
                    // -1 means "no branch chosen yet"; if neither test matches, it stays -1 and
                    // the case falls to the error tail.
                    s = -1;
                    // Both halves must hold: the scanned token must be end of input, PERIOD,
                    // COMPRESS, NOCOMPRESS, REGULAR_ID, RIGHT_PAREN, SEMICOLON or SOLIDUS, and the
                    // first token must read "cluster" in any letter case. For example, SEMICOLON
                    // with a first token of "Cluster" passes, while SEMICOLON with "table" fails
                    // and also misses the LEFT_PAREN test, ending in an error.
                    if ((LA784_2 == -1 || LA784_2 == PERIOD || LA784_2 == PLSQL_RESERVED_COMPRESS || LA784_2 == PLSQL_RESERVED_NOCOMPRESS || LA784_2 == REGULAR_ID || LA784_2 == RIGHT_PAREN || LA784_2 == SEMICOLON || LA784_2 == SOLIDUS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cluster")))) {
                        // The branch number returned is whatever value the EQUALS_OP constant
                        // holds.
                        s = EQUALS_OP;
                    }
            
                    else if ((LA784_2 == LEFT_PAREN)) {
                        s = 2;
                    }
            
            
                    // Restores the stream to the scanned position regardless of the outcome, so
                    // the caller's DFA sees no net movement from the predicate check.
                    input.Seek(index784_2);
                    // A match returns at once; otherwise break leads to the shared failure
                    // handling after the switch.
                    if (s >= 0) return s;
                    break;
                case 1:
                    int LA784_3 = input.LA(1);
            
                    int index784_3 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ((LA784_3 == -1 || LA784_3 == PERIOD || LA784_3 == PLSQL_RESERVED_COMPRESS || LA784_3 == PLSQL_RESERVED_NOCOMPRESS || LA784_3 == REGULAR_ID || LA784_3 == RIGHT_PAREN || LA784_3 == SEMICOLON || LA784_3 == SOLIDUS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cluster")))) {
                        s = EQUALS_OP;
                    }
            
                    else if ((LA784_3 == LEFT_PAREN)) {
                        s = 2;
                    }
            
            
                    input.Seek(index784_3);
                    if (s >= 0) return s;
                    break;
                // State 2 repeats the steps of state 0; only the local names differ, and they
                // follow the DFA's internal state numbering.
                case 2:
                    int LA784_4 = input.LA(1);
            
                    int index784_4 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ((LA784_4 == -1 || LA784_4 == PERIOD || LA784_4 == PLSQL_RESERVED_COMPRESS || LA784_4 == PLSQL_RESERVED_NOCOMPRESS || LA784_4 == REGULAR_ID || LA784_4 == RIGHT_PAREN || LA784_4 == SEMICOLON || LA784_4 == SOLIDUS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cluster")))) {
                        s = EQUALS_OP;
                    }
            
                    else if ((LA784_4 == LEFT_PAREN)) {
                        s = 2;
                    }
            
            
                    input.Seek(index784_4);
                    if (s >= 0) return s;
                    break;
                case 3:
                    int LA784_5 = input.LA(1);
            
                    int index784_5 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ((LA784_5 == -1 || LA784_5 == PERIOD || LA784_5 == PLSQL_RESERVED_COMPRESS || LA784_5 == PLSQL_RESERVED_NOCOMPRESS || LA784_5 == REGULAR_ID || LA784_5 == RIGHT_PAREN || LA784_5 == SEMICOLON || LA784_5 == SOLIDUS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cluster")))) {
                        s = EQUALS_OP;
                    }
            
                    else if ((LA784_5 == LEFT_PAREN)) {
                        s = 2;
                    }
            
            
                    input.Seek(index784_5);
                    if (s >= 0) return s;
                    break;
                case 4:
                    int LA784_7 = input.LA(1);
            
                    int index784_7 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ((LA784_7 == -1 || LA784_7 == PERIOD || LA784_7 == PLSQL_RESERVED_COMPRESS || LA784_7 == PLSQL_RESERVED_NOCOMPRESS || LA784_7 == REGULAR_ID || LA784_7 == RIGHT_PAREN || LA784_7 == SEMICOLON || LA784_7 == SOLIDUS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cluster")))) {
                        s = EQUALS_OP;
                    }
            
                    else if ((LA784_7 == LEFT_PAREN)) {
                        s = 2;
                    }
            
            
                    input.Seek(index784_7);
                    if (s >= 0) return s;
                    break;
                case 5:
                    int LA784_8 = input.LA(1);
            
                    int index784_8 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ((LA784_8 == -1 || LA784_8 == PERIOD || LA784_8 == PLSQL_RESERVED_COMPRESS || LA784_8 == PLSQL_RESERVED_NOCOMPRESS || LA784_8 == REGULAR_ID || LA784_8 == RIGHT_PAREN || LA784_8 == SEMICOLON || LA784_8 == SOLIDUS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cluster")))) {
                        s = EQUALS_OP;
                    }
            
                    else if ((LA784_8 == LEFT_PAREN)) {
                        s = 2;
                    }
            
            
                    input.Seek(index784_8);
                    if (s >= 0) return s;
                    break;
                // State 6 is the one case with a wider second test, see the else-if below.
                case 6:
                    int LA784_10 = input.LA(1);
            
                    int index784_10 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ((LA784_10 == -1 || LA784_10 == PERIOD || LA784_10 == PLSQL_RESERVED_COMPRESS || LA784_10 == PLSQL_RESERVED_NOCOMPRESS || LA784_10 == REGULAR_ID || LA784_10 == RIGHT_PAREN || LA784_10 == SEMICOLON || LA784_10 == SOLIDUS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cluster")))) {
                        s = EQUALS_OP;
                    }
            
                    else if ((LA784_10 == LEFT_PAREN || LA784_10 == SQL92_RESERVED_FOR)) {
                        s = 2;
                    }
            
            
                    input.Seek(index784_10);
                    if (s >= 0) return s;
                    break;
                // States 7 through 14 repeat the state 0 pattern exactly: the same token set, the
                // same "cluster" test and the same LEFT_PAREN alternative.
                case 7:
                    int LA784_13 = input.LA(1);
            
                    int index784_13 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ((LA784_13 == -1 || LA784_13 == PERIOD || LA784_13 == PLSQL_RESERVED_COMPRESS || LA784_13 == PLSQL_RESERVED_NOCOMPRESS || LA784_13 == REGULAR_ID || LA784_13 == RIGHT_PAREN || LA784_13 == SEMICOLON || LA784_13 == SOLIDUS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cluster")))) {
                        s = EQUALS_OP;
                    }
            
                    else if ((LA784_13 == LEFT_PAREN)) {
                        s = 2;
                    }
            
            
                    input.Seek(index784_13);
                    if (s >= 0) return s;
                    break;
                case 8:
                    int LA784_16 = input.LA(1);
            
                    int index784_16 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ((LA784_16 == -1 || LA784_16 == PERIOD || LA784_16 == PLSQL_RESERVED_COMPRESS || LA784_16 == PLSQL_RESERVED_NOCOMPRESS || LA784_16 == REGULAR_ID || LA784_16 == RIGHT_PAREN || LA784_16 == SEMICOLON || LA784_16 == SOLIDUS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cluster")))) {
                        s = EQUALS_OP;
                    }
            
                    else if ((LA784_16 == LEFT_PAREN)) {
                        s = 2;
                    }
            
            
                    input.Seek(index784_16);
                    if (s >= 0) return s;
                    break;
                case 9:
                    int LA784_18 = input.LA(1);
            
                    int index784_18 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ((LA784_18 == -1 || LA784_18 == PERIOD || LA784_18 == PLSQL_RESERVED_COMPRESS || LA784_18 == PLSQL_RESERVED_NOCOMPRESS || LA784_18 == REGULAR_ID || LA784_18 == RIGHT_PAREN || LA784_18 == SEMICOLON || LA784_18 == SOLIDUS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cluster")))) {
                        s = EQUALS_OP;
                    }
            
                    else if ((LA784_18 == LEFT_PAREN)) {
                        s = 2;
                    }
            
            
                    input.Seek(index784_18);
                    if (s >= 0) return s;
                    break;
                case 10:
                    int LA784_19 = input.LA(1);
            
                    int index784_19 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ((LA784_19 == -1 || LA784_19 == PERIOD || LA784_19 == PLSQL_RESERVED_COMPRESS || LA784_19 == PLSQL_RESERVED_NOCOMPRESS || LA784_19 == REGULAR_ID || LA784_19 == RIGHT_PAREN || LA784_19 == SEMICOLON || LA784_19 == SOLIDUS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cluster")))) {
                        s = EQUALS_OP;
                    }
            
                    else if ((LA784_19 == LEFT_PAREN)) {
                        s = 2;
                    }
            
            
                    input.Seek(index784_19);
                    if (s >= 0) return s;
                    break;
                case 11:
                    int LA784_22 = input.LA(1);
            
                    int index784_22 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ((LA784_22 == -1 || LA784_22 == PERIOD || LA784_22 == PLSQL_RESERVED_COMPRESS || LA784_22 == PLSQL_RESERVED_NOCOMPRESS || LA784_22 == REGULAR_ID || LA784_22 == RIGHT_PAREN || LA784_22 == SEMICOLON || LA784_22 == SOLIDUS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cluster")))) {
                        s = EQUALS_OP;
                    }
            
                    else if ((LA784_22 == LEFT_PAREN)) {
                        s = 2;
                    }
            
            
                    input.Seek(index784_22);
                    if (s >= 0) return s;
                    break;
                case 12:
                    int LA784_24 = input.LA(1);
            
                    int index784_24 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ((LA784_24 == -1 || LA784_24 == PERIOD || LA784_24 == PLSQL_RESERVED_COMPRESS || LA784_24 == PLSQL_RESERVED_NOCOMPRESS || LA784_24 == REGULAR_ID || LA784_24 == RIGHT_PAREN || LA784_24 == SEMICOLON || LA784_24 == SOLIDUS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cluster")))) {
                        s = EQUALS_OP;
                    }
            
                    else if ((LA784_24 == LEFT_PAREN)) {
                        s = 2;
                    }
            
            
                    input.Seek(index784_24);
                    if (s >= 0) return s;
                    break;
                case 13:
                    int LA784_25 = input.LA(1);
            
                    int index784_25 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ((LA784_25 == -1 || LA784_25 == PERIOD || LA784_25 == PLSQL_RESERVED_COMPRESS || LA784_25 == PLSQL_RESERVED_NOCOMPRESS || LA784_25 == REGULAR_ID || LA784_25 == RIGHT_PAREN || LA784_25 == SEMICOLON || LA784_25 == SOLIDUS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cluster")))) {
                        s = EQUALS_OP;
                    }
            
                    else if ((LA784_25 == LEFT_PAREN)) {
                        s = 2;
                    }
            
            
                    input.Seek(index784_25);
                    if (s >= 0) return s;
                    break;
                // Last handled state; any s above 14 or below 0 matches no case and goes straight
                // to the failure tail below.
                case 14:
                    int LA784_28 = input.LA(1);
            
                    int index784_28 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ((LA784_28 == -1 || LA784_28 == PERIOD || LA784_28 == PLSQL_RESERVED_COMPRESS || LA784_28 == PLSQL_RESERVED_NOCOMPRESS || LA784_28 == REGULAR_ID || LA784_28 == RIGHT_PAREN || LA784_28 == SEMICOLON || LA784_28 == SOLIDUS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cluster")))) {
                        s = EQUALS_OP;
                    }
            
                    else if ((LA784_28 == LEFT_PAREN)) {
                        s = 2;
                    }
            
            
                    input.Seek(index784_28);
                    if (s >= 0) return s;
                    break;
            }
            // While backtracking, no exception is raised: the shared failed flag is set and -1 is
            // returned, so the enclosing speculative parse can give up on this path and try
            // another.
            if (state.backtracking > 0) {state.failed = true; return -1;}
            // The exception records the DFA description, decision 784 and the saved original state
            // _s. It does not record the -1 that s was set to inside the case.
            Antlr.Runtime.NoViableAltException nvae784 =
                new Antlr.Runtime.NoViableAltException(dfa.Description, 784, _s, input);
            // The DFA's Error hook is called before the throw, so any reporting it does happens
            // even if a caller catches the exception.
            dfa.Error(nvae784);
            // Outside backtracking, a failed prediction always ends here; control never returns
            // normally past this point.
            throw nvae784;
        }
    }
}
