/*
 * Picks the next state for the special states of prediction decision 326, where the token type
 * alone cannot settle the choice and the word at the marked start of the decision must also be
 * checked. Each state first reads the type of the token at the scan position. It then rewinds to
 * the mark and compares that marked token's text with "enable", "disable" or "modify". Finally it
 * seeks back, so the caller's scan position is unchanged. The chosen state number is returned.
 * When nothing fits, a backtracking pass is marked failed and gets -1; a normal pass reports the
 * error and throws NoViableAltException.
 */
using System;
using Antlr.Runtime;
using antlr = global::Antlr.Runtime;
using tree = global::Antlr.Runtime.Tree;
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
    using System;
        
    public partial class PLSQLALLV1Parser : BaseParser {

    #region DFA

    /// <summary>
    /// Returns the successor of special state s for decision 326, or -1 only while backtracking.
    /// All 63 cases follow the same steps in the same order: read LA(1), save Index, Rewind, set s
    /// to -1, try the branches, Seek back, and return s if a branch set it. The order matters. The
    /// type must be read and the position saved before Rewind moves the stream, or the type test
    /// and the restore would see the wrong token. Cases differ only in which types they accept,
    /// which words each type allows, and which state each pair leads to.
    /// </summary>
    private int SpecialStateTransition326(DFA dfa, int s, IIntStream _input) {
    	// The DFA passes the stream as an IIntStream. The explicit cast to ITokenStream is what
    	// gives access to LT and token text, so a stream of any other kind fails here with an
    	// InvalidCastException before any state is examined.
    	ITokenStream input = (ITokenStream)_input;
        // _s keeps the incoming state number because every case overwrites s with -1. The
        // NoViableAltException at the end reports _s, so the error names the state that failed
        // rather than -1.
        int _s = s;
        // The case labels 0 to 62 index the special states. There is no default label, so any
        // other value of s skips every case and goes straight to the backtracking check and the
        // error path after the switch.
        switch ( s ) {
               	// Special state 0 maps each of fifteen token types to its own successor, all
               	// behind the same three-word test. The pairs, with prefixes such as
               	// SQL92_RESERVED_ left off, are: PERIOD to LEFT_BRACKET, REGULAR_ID to LEFT_PAREN,
               	// DELIMITED_ID to 7, EXISTS to 8, DELETE to 9, CURSOR to B, PRIOR to BAD, LOCK to
               	// BINDVAR_QUESTION_MARK, CURRENT to BIT_STRING_LIT, TRUE to C, FALSE to
               	// CARRET_OPERATOR_PART, EXCEPTION to CHAR_STRING, PIVOT to CHAR_STRING_F, UNPIVOT
               	// to CHAR_STRING_PERL and FETCH to CHAR_STRING_PERL_F. Later comments call this
               	// the fifteen-type table.
               	case 0 : 
                   	// LA(1) is read before the rewind, so LA326_65 holds the type of the token the
                   	// DFA has reached. The word tests below read a different token, the one at the
                   	// mark. Each case uses its own variable names because all sections of a C#
                   	// switch share one declaration space, and a second LA326_65 would not compile.
                   	int LA326_65 = input.LA(1);

                   	 
                   	// Index is saved before Rewind moves the stream, so the Seek below can return
                   	// to exactly this scan position whatever the branches read in between.
                   	int index326_65 = input.Index;
                   	// Rewind with no argument moves the stream to its most recent mark. Every
                   	// input.LT(1) in this case therefore reads the token at that mark, the word
                   	// where the decision began, and not the token whose type is in LA326_65.
                   	input.Rewind();
                   	// Starting from -1 lets the check after the branches tell whether any branch
                   	// chose a state. If every branch fails, s is still -1 when it reaches that
                   	// check.
                   	s = -1;
                   	// The word test reads as not (not disable and not modify) or enable, which by
                   	// De Morgan equals disable or modify or enable. Example: the next type is
                   	// PERIOD and the marked word is "modify". The inner and is false, its negation
                   	// is true, and s takes the value of LEFT_BRACKET. With the word "alter", all
                   	// three comparisons fail and the chain moves on. Because && short-circuits,
                   	// the text is read only on the branch whose type matched.
                   	if ( (LA326_65 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_BRACKET;}

                   	else if ( (LA326_65 == REGULAR_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_PAREN;}

                   	else if ( (LA326_65 == DELIMITED_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 7;}

                   	else if ( (LA326_65 == SQL92_RESERVED_EXISTS) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 8;}

                   	else if ( (LA326_65 == SQL92_RESERVED_DELETE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 9;}

                   	else if ( (LA326_65 == SQL92_RESERVED_CURSOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = B;}

                   	else if ( (LA326_65 == SQL92_RESERVED_PRIOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BAD;}

                   	else if ( (LA326_65 == PLSQL_RESERVED_LOCK) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA326_65 == SQL92_RESERVED_CURRENT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA326_65 == SQL92_RESERVED_TRUE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = C;}

                   	else if ( (LA326_65 == SQL92_RESERVED_FALSE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA326_65 == SQL92_RESERVED_EXCEPTION) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING;}

                   	else if ( (LA326_65 == PLSQL_NON_RESERVED_PIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_F;}

                   	else if ( (LA326_65 == PLSQL_NON_RESERVED_UNPIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL;}

                   	else if ( (LA326_65 == SQL92_RESERVED_FETCH) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL_F;}

                   	 
                   	// Seek restores the position saved before Rewind, so the caller's scan resumes
                   	// at the lookahead token whichever branch ran. It runs even when no branch
                   	// fit.
                   	input.Seek(index326_65);
                   	// A non-negative s means a branch fired, and it is returned at once. At -1
                   	// control reaches the break below.
                   	if ( s >= 0 ) return s;
                   	// Reached only when no branch fit. The switch exits, and the backtracking
                   	// check after it decides between a silent failure and an exception.
                   	break;
               	// Special state 1 has three outcomes, each tied to a different group of words.
               	// PERIOD with any of the three words goes to COLON. EOF, 9, SEMICOLON, USING,
               	// DROP, REGULAR_ID or SOLIDUS with "disable" or "enable" goes to 4. LEFT_PAREN
               	// with "modify" alone goes to COMMA. Later comments call this the three-outcome
               	// table and its seven types the seven-type set.
               	case 1 : 
                   	// EOF is compared like any other type. Running out of input right after the
                   	// marked word can therefore still select state 4 when that word is "disable"
                   	// or "enable".
                   	int LA326_79 = input.LA(1);

                   	 
                   	int index326_79 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the scan type is PERIOD and the marked word is "enable". The
                   	// type matches, the three-word test is true, s becomes COLON, and the other
                   	// two branches are skipped. With LEFT_PAREN and "enable" instead, the first
                   	// branch fails on type, the second fails because LEFT_PAREN is not in its set,
                   	// and the third fails because the word is not "modify". s stays -1.
                   	if ( (LA326_79 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = COLON;}

                   	else if ( ((LA326_79==EOF || LA326_79==9 || LA326_79==SEMICOLON || LA326_79==PLSQL_NON_RESERVED_USING || LA326_79==SQL92_RESERVED_DROP || LA326_79==REGULAR_ID || LA326_79==SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) ) {s = 4;}

                   	else if ( (LA326_79 == LEFT_PAREN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) ) {s = COMMA;}

                   	 
                   	// The position is restored before the error path too, so a
                   	// NoViableAltException built after the switch sees the stream at the scan
                   	// position rather than at the mark.
                   	input.Seek(index326_79);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 2 uses the fifteen-type table of state 0 unchanged, with PERIOD
               	// tested first.
               	case 2 : 
                   	// LA326_109 is compared against the fifteen listed constants only. A type such
                   	// as SEMICOLON, which state 1 would accept, ends here with s at -1.
                   	int LA326_109 = input.LA(1);

                   	 
                   	int index326_109 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is REGULAR_ID and the word is "disable". The first
                   	// comparison is true, so not disable is false, the and is false, and its
                   	// negation is true without the other two words being read. s takes the value
                   	// of LEFT_PAREN.
                   	if ( (LA326_109 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_BRACKET;}

                   	else if ( (LA326_109 == REGULAR_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_PAREN;}

                   	else if ( (LA326_109 == DELIMITED_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 7;}

                   	else if ( (LA326_109 == SQL92_RESERVED_EXISTS) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 8;}

                   	else if ( (LA326_109 == SQL92_RESERVED_DELETE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 9;}

                   	else if ( (LA326_109 == SQL92_RESERVED_CURSOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = B;}

                   	else if ( (LA326_109 == SQL92_RESERVED_PRIOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BAD;}

                   	else if ( (LA326_109 == PLSQL_RESERVED_LOCK) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA326_109 == SQL92_RESERVED_CURRENT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA326_109 == SQL92_RESERVED_TRUE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = C;}

                   	else if ( (LA326_109 == SQL92_RESERVED_FALSE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA326_109 == SQL92_RESERVED_EXCEPTION) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING;}

                   	else if ( (LA326_109 == PLSQL_NON_RESERVED_PIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_F;}

                   	else if ( (LA326_109 == PLSQL_NON_RESERVED_UNPIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL;}

                   	else if ( (LA326_109 == SQL92_RESERVED_FETCH) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL_F;}

                   	 
                   	input.Seek(index326_109);
                   	// When a branch fired, the return happens after the Seek. The successor state
                   	// always starts from the scan position, never from the mark.
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 3 repeats the fifteen-type table. DELIMITED_ID leads to the
               	// literal state 7, EXISTS to 8 and DELETE to 9, while the other twelve successors
               	// come from named constants.
               	case 3 : 
                   	int LA326_122 = input.LA(1);

                   	 
                   	// Only the position is saved here, not a new mark. Seek with this index is
                   	// what undoes the Rewind once the branches have read the marked token.
                   	int index326_122 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is SQL92_RESERVED_FETCH and the word is "modify". The
                   	// fourteen earlier type tests fail without reading any text, and the last
                   	// branch sets s to the value of CHAR_STRING_PERL_F.
                   	if ( (LA326_122 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_BRACKET;}

                   	else if ( (LA326_122 == REGULAR_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_PAREN;}

                   	else if ( (LA326_122 == DELIMITED_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 7;}

                   	else if ( (LA326_122 == SQL92_RESERVED_EXISTS) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 8;}

                   	else if ( (LA326_122 == SQL92_RESERVED_DELETE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 9;}

                   	else if ( (LA326_122 == SQL92_RESERVED_CURSOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = B;}

                   	else if ( (LA326_122 == SQL92_RESERVED_PRIOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BAD;}

                   	else if ( (LA326_122 == PLSQL_RESERVED_LOCK) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA326_122 == SQL92_RESERVED_CURRENT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA326_122 == SQL92_RESERVED_TRUE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = C;}

                   	else if ( (LA326_122 == SQL92_RESERVED_FALSE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA326_122 == SQL92_RESERVED_EXCEPTION) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING;}

                   	else if ( (LA326_122 == PLSQL_NON_RESERVED_PIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_F;}

                   	else if ( (LA326_122 == PLSQL_NON_RESERVED_UNPIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL;}

                   	else if ( (LA326_122 == SQL92_RESERVED_FETCH) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL_F;}

                   	 
                   	input.Seek(index326_122);
                   	if ( s >= 0 ) return s;
                   	// The break is the only way out of this case without a state. Nothing inside
                   	// the switch retries another table.
                   	break;
               	// Special state 4 applies the three-outcome table with PERIOD tested first. The
               	// case label 4 is a special-state index, while the 4 assigned on the second branch
               	// is the returned state number.
               	case 4 : 
                   	int LA326_139 = input.LA(1);

                   	 
                   	// index326_139 records the scan position before the stream jumps back to the
                   	// mark. The Seek at the end of the case depends on it.
                   	int index326_139 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is SEMICOLON and the word is "disable". PERIOD fails,
                   	// SEMICOLON is in the seven-type set, and the word is one of the two allowed,
                   	// so s becomes 4. The same SEMICOLON after "modify" fails the set branch and
                   	// the LEFT_PAREN branch and ends at -1.
                   	if ( (LA326_139 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = COLON;}

                   	else if ( ((LA326_139==EOF || LA326_139==9 || LA326_139==SEMICOLON || LA326_139==PLSQL_NON_RESERVED_USING || LA326_139==SQL92_RESERVED_DROP || LA326_139==REGULAR_ID || LA326_139==SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) ) {s = 4;}

                   	else if ( (LA326_139 == LEFT_PAREN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) ) {s = COMMA;}

                   	 
                   	input.Seek(index326_139);
                   	// Every branch here assigns a non-negative value, so this test distinguishes
                   	// any chosen state from the -1 left by a full miss.
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 5 uses the three-outcome table. Because each branch allows
               	// different words, the same marked word can lead to different outcomes depending
               	// only on the type that follows it.
               	case 5 : 
                   	int LA326_163 = input.LA(1);

                   	 
                   	int index326_163 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is LEFT_PAREN and the word is "modify". PERIOD fails,
                   	// LEFT_PAREN is outside the seven-type set, and the third branch needs exactly
                   	// "modify", so s becomes COMMA. Changing the type to PERIOD with the same word
                   	// gives COLON instead.
                   	if ( (LA326_163 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = COLON;}

                   	else if ( ((LA326_163==EOF || LA326_163==9 || LA326_163==SEMICOLON || LA326_163==PLSQL_NON_RESERVED_USING || LA326_163==SQL92_RESERVED_DROP || LA326_163==REGULAR_ID || LA326_163==SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) ) {s = 4;}

                   	else if ( (LA326_163 == LEFT_PAREN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) ) {s = COMMA;}

                   	 
                   	input.Seek(index326_163);
                   	if ( s >= 0 ) return s;
                   	// The break leaves s at -1 for the code after the switch. No other special
                   	// state is tried as a fallback.
                   	break;
               	// Special state 6 is the fifteen-type table again, with PERIOD first.
               	case 6 : 
                   	int LA326_185 = input.LA(1);

                   	 
                   	int index326_185 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is PLSQL_RESERVED_LOCK and the word is "enable". The
                   	// final or-term of the test is true, so s takes the value of
                   	// BINDVAR_QUESTION_MARK. With the word "create" every term is false, and the
                   	// chain ends at -1 even though the type is listed.
                   	if ( (LA326_185 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_BRACKET;}

                   	else if ( (LA326_185 == REGULAR_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_PAREN;}

                   	else if ( (LA326_185 == DELIMITED_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 7;}

                   	else if ( (LA326_185 == SQL92_RESERVED_EXISTS) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 8;}

                   	else if ( (LA326_185 == SQL92_RESERVED_DELETE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 9;}

                   	else if ( (LA326_185 == SQL92_RESERVED_CURSOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = B;}

                   	else if ( (LA326_185 == SQL92_RESERVED_PRIOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BAD;}

                   	else if ( (LA326_185 == PLSQL_RESERVED_LOCK) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA326_185 == SQL92_RESERVED_CURRENT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA326_185 == SQL92_RESERVED_TRUE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = C;}

                   	else if ( (LA326_185 == SQL92_RESERVED_FALSE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA326_185 == SQL92_RESERVED_EXCEPTION) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING;}

                   	else if ( (LA326_185 == PLSQL_NON_RESERVED_PIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_F;}

                   	else if ( (LA326_185 == PLSQL_NON_RESERVED_UNPIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL;}

                   	else if ( (LA326_185 == SQL92_RESERVED_FETCH) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL_F;}

                   	 
                   	// The saved index is the scan position that Rewind left, so this Seek puts the
                   	// stream back where LA326_185 was read.
                   	input.Seek(index326_185);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 7 holds the same fifteen pairs as state 0 but tests PERIOD last.
               	// Each branch checks a different single type, so at most one branch can match and
               	// the order changes no result.
               	case 7 : 
                   	// LA326_226 is read once and reused by all fifteen comparisons. The type tests
                   	// never see the marked token that Rewind moves to.
                   	int LA326_226 = input.LA(1);

                   	 
                   	int index326_226 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is PERIOD and the word is "disable". The fourteen
                   	// earlier branches fail on type, and the final PERIOD branch sets s to the
                   	// value of LEFT_BRACKET, the same successor state 0 gives.
                   	if ( (LA326_226 == REGULAR_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_PAREN;}

                   	else if ( (LA326_226 == DELIMITED_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 7;}

                   	else if ( (LA326_226 == SQL92_RESERVED_EXISTS) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 8;}

                   	else if ( (LA326_226 == SQL92_RESERVED_DELETE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 9;}

                   	else if ( (LA326_226 == SQL92_RESERVED_CURSOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = B;}

                   	else if ( (LA326_226 == SQL92_RESERVED_PRIOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BAD;}

                   	else if ( (LA326_226 == PLSQL_RESERVED_LOCK) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA326_226 == SQL92_RESERVED_CURRENT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA326_226 == SQL92_RESERVED_TRUE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = C;}

                   	else if ( (LA326_226 == SQL92_RESERVED_FALSE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA326_226 == SQL92_RESERVED_EXCEPTION) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING;}

                   	else if ( (LA326_226 == PLSQL_NON_RESERVED_PIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_F;}

                   	else if ( (LA326_226 == PLSQL_NON_RESERVED_UNPIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL;}

                   	else if ( (LA326_226 == SQL92_RESERVED_FETCH) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL_F;}

                   	else if ( (LA326_226 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_BRACKET;}

                   	 
                   	input.Seek(index326_226);
                   	// Returning here, before the break, is what keeps a successful prediction from
                   	// reaching the error path after the switch.
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 8 uses the fifteen-type table with PERIOD first.
               	case 8 : 
                   	int LA326_244 = input.LA(1);

                   	 
                   	int index326_244 = input.Index;
                   	// Rewind must come before any LT(1) call. Without it, LT(1) would return the
                   	// scan-position token whose type is already in LA326_244, and the word test
                   	// would check the wrong token.
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is SQL92_RESERVED_TRUE and the word is "modify", so s
                   	// takes the value of C. Type SQL92_RESERVED_FALSE with the same word gives
                   	// CARRET_OPERATOR_PART. The following type alone picks the successor, while
                   	// the word only allows or blocks it.
                   	if ( (LA326_244 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_BRACKET;}

                   	else if ( (LA326_244 == REGULAR_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_PAREN;}

                   	else if ( (LA326_244 == DELIMITED_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 7;}

                   	else if ( (LA326_244 == SQL92_RESERVED_EXISTS) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 8;}

                   	else if ( (LA326_244 == SQL92_RESERVED_DELETE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 9;}

                   	else if ( (LA326_244 == SQL92_RESERVED_CURSOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = B;}

                   	else if ( (LA326_244 == SQL92_RESERVED_PRIOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BAD;}

                   	else if ( (LA326_244 == PLSQL_RESERVED_LOCK) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA326_244 == SQL92_RESERVED_CURRENT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA326_244 == SQL92_RESERVED_TRUE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = C;}

                   	else if ( (LA326_244 == SQL92_RESERVED_FALSE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA326_244 == SQL92_RESERVED_EXCEPTION) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING;}

                   	else if ( (LA326_244 == PLSQL_NON_RESERVED_PIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_F;}

                   	else if ( (LA326_244 == PLSQL_NON_RESERVED_UNPIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL;}

                   	else if ( (LA326_244 == SQL92_RESERVED_FETCH) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL_F;}

                   	 
                   	input.Seek(index326_244);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 9 uses the three-outcome table with PERIOD first.
               	case 9 : 
                   	// The seven-type set includes token type 9 as a bare number rather than a
                   	// named constant. It is compared against LA326_262 the same way as the others.
                   	int LA326_262 = input.LA(1);

                   	 
                   	int index326_262 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is SQL92_RESERVED_DROP and the word is "enable".
                   	// PERIOD fails, DROP is in the set, and "enable" is allowed, so s becomes 4.
                   	// With "modify" before DROP, no branch fits and the caller gets either an
                   	// exception or a failed backtrack.
                   	if ( (LA326_262 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = COLON;}

                   	else if ( ((LA326_262==EOF || LA326_262==9 || LA326_262==SEMICOLON || LA326_262==PLSQL_NON_RESERVED_USING || LA326_262==SQL92_RESERVED_DROP || LA326_262==REGULAR_ID || LA326_262==SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) ) {s = 4;}

                   	else if ( (LA326_262 == LEFT_PAREN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) ) {s = COMMA;}

                   	 
                   	// Restoring here keeps the three branch tests free of side effects on the
                   	// stream position: after this line the stream is where it was when the case
                   	// began.
                   	input.Seek(index326_262);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 10 holds the fifteen-type table with PERIOD tested last.
               	case 10 : 
                   	int LA326_275 = input.LA(1);

                   	 
                   	int index326_275 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is DELIMITED_ID and the word is "enable". The
                   	// REGULAR_ID branch fails on type, the DELIMITED_ID branch matches and the
                   	// word passes, so s becomes 7 and is returned after the Seek.
                   	if ( (LA326_275 == REGULAR_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_PAREN;}

                   	else if ( (LA326_275 == DELIMITED_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 7;}

                   	else if ( (LA326_275 == SQL92_RESERVED_EXISTS) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 8;}

                   	else if ( (LA326_275 == SQL92_RESERVED_DELETE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 9;}

                   	else if ( (LA326_275 == SQL92_RESERVED_CURSOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = B;}

                   	else if ( (LA326_275 == SQL92_RESERVED_PRIOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BAD;}

                   	else if ( (LA326_275 == PLSQL_RESERVED_LOCK) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA326_275 == SQL92_RESERVED_CURRENT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA326_275 == SQL92_RESERVED_TRUE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = C;}

                   	else if ( (LA326_275 == SQL92_RESERVED_FALSE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA326_275 == SQL92_RESERVED_EXCEPTION) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING;}

                   	else if ( (LA326_275 == PLSQL_NON_RESERVED_PIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_F;}

                   	else if ( (LA326_275 == PLSQL_NON_RESERVED_UNPIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL;}

                   	else if ( (LA326_275 == SQL92_RESERVED_FETCH) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL_F;}

                   	else if ( (LA326_275 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_BRACKET;}

                   	 
                   	input.Seek(index326_275);
                   	if ( s >= 0 ) return s;
                   	// Only a complete miss against all fifteen types, or a listed type with a word
                   	// other than the three, reaches this break.
                   	break;
               	// Special state 11 again holds the fifteen pairs with PERIOD last.
               	case 11 : 
                   	int LA326_296 = input.LA(1);

                   	 
                   	int index326_296 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is SQL92_RESERVED_EXISTS and the word is "disable",
                   	// so s becomes 8. On a matching branch the text is fetched up to three times,
                   	// once per comparison. For "disable" it is fetched only once, because the
                   	// first comparison settles both the and and the or.
                   	if ( (LA326_296 == REGULAR_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_PAREN;}

                   	else if ( (LA326_296 == DELIMITED_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 7;}

                   	else if ( (LA326_296 == SQL92_RESERVED_EXISTS) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 8;}

                   	else if ( (LA326_296 == SQL92_RESERVED_DELETE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 9;}

                   	else if ( (LA326_296 == SQL92_RESERVED_CURSOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = B;}

                   	else if ( (LA326_296 == SQL92_RESERVED_PRIOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BAD;}

                   	else if ( (LA326_296 == PLSQL_RESERVED_LOCK) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA326_296 == SQL92_RESERVED_CURRENT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA326_296 == SQL92_RESERVED_TRUE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = C;}

                   	else if ( (LA326_296 == SQL92_RESERVED_FALSE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA326_296 == SQL92_RESERVED_EXCEPTION) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING;}

                   	else if ( (LA326_296 == PLSQL_NON_RESERVED_PIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_F;}

                   	else if ( (LA326_296 == PLSQL_NON_RESERVED_UNPIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL;}

                   	else if ( (LA326_296 == SQL92_RESERVED_FETCH) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL_F;}

                   	else if ( (LA326_296 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_BRACKET;}

                   	 
                   	// The Seek uses index326_296, captured before Rewind. Using the current Index
                   	// here instead would leave the stream at the mark.
                   	input.Seek(index326_296);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 12 uses the three-outcome table with the seven-type set tested
               	// first and PERIOD second. PERIOD is not in the set, so the order does not change
               	// any outcome.
               	case 12 : 
                   	// The set check compares LA326_316 against seven values with || before any
                   	// text is read. A type outside the set therefore costs no word lookups on that
                   	// branch.
                   	int LA326_316 = input.LA(1);

                   	 
                   	int index326_316 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is SOLIDUS and the word is "disable". SOLIDUS is in
                   	// the set and the word is allowed, so s becomes 4 without the PERIOD or
                   	// LEFT_PAREN branches being evaluated.
                   	if ( ((LA326_316==EOF || LA326_316==9 || LA326_316==SEMICOLON || LA326_316==PLSQL_NON_RESERVED_USING || LA326_316==SQL92_RESERVED_DROP || LA326_316==REGULAR_ID || LA326_316==SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) ) {s = 4;}

                   	else if ( (LA326_316 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = COLON;}

                   	else if ( (LA326_316 == LEFT_PAREN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) ) {s = COMMA;}

                   	 
                   	input.Seek(index326_316);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 13 holds the fifteen-type table with PERIOD last.
               	case 13 : 
                   	int LA326_324 = input.LA(1);

                   	 
                   	int index326_324 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is PLSQL_NON_RESERVED_PIVOT and the word is "modify",
                   	// so s takes the value of CHAR_STRING_F. Type PLSQL_NON_RESERVED_UNPIVOT with
                   	// the same word gives CHAR_STRING_PERL. Adjacent types lead to distinct
                   	// successors.
                   	if ( (LA326_324 == REGULAR_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_PAREN;}

                   	else if ( (LA326_324 == DELIMITED_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 7;}

                   	else if ( (LA326_324 == SQL92_RESERVED_EXISTS) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 8;}

                   	else if ( (LA326_324 == SQL92_RESERVED_DELETE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 9;}

                   	else if ( (LA326_324 == SQL92_RESERVED_CURSOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = B;}

                   	else if ( (LA326_324 == SQL92_RESERVED_PRIOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BAD;}

                   	else if ( (LA326_324 == PLSQL_RESERVED_LOCK) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA326_324 == SQL92_RESERVED_CURRENT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA326_324 == SQL92_RESERVED_TRUE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = C;}

                   	else if ( (LA326_324 == SQL92_RESERVED_FALSE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA326_324 == SQL92_RESERVED_EXCEPTION) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING;}

                   	else if ( (LA326_324 == PLSQL_NON_RESERVED_PIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_F;}

                   	else if ( (LA326_324 == PLSQL_NON_RESERVED_UNPIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL;}

                   	else if ( (LA326_324 == SQL92_RESERVED_FETCH) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL_F;}

                   	else if ( (LA326_324 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_BRACKET;}

                   	 
                   	input.Seek(index326_324);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 14 uses the three-outcome table with PERIOD first.
               	case 14 : 
                   	int LA326_365 = input.LA(1);

                   	 
                   	int index326_365 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is PLSQL_NON_RESERVED_USING and the word is "enable".
                   	// PERIOD fails and USING is in the set, so s becomes 4. The same type after
                   	// "modify" fails, since the set branch allows only "disable" and "enable".
                   	if ( (LA326_365 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = COLON;}

                   	else if ( ((LA326_365==EOF || LA326_365==9 || LA326_365==SEMICOLON || LA326_365==PLSQL_NON_RESERVED_USING || LA326_365==SQL92_RESERVED_DROP || LA326_365==REGULAR_ID || LA326_365==SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) ) {s = 4;}

                   	else if ( (LA326_365 == LEFT_PAREN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) ) {s = COMMA;}

                   	 
                   	input.Seek(index326_365);
                   	// A chosen state comes back to the DFA only after the stream position has been
                   	// restored on the line above.
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 15 uses the three-outcome table with the set tested first.
               	case 15 : 
                   	int LA326_378 = input.LA(1);

                   	 
                   	int index326_378 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is REGULAR_ID and the word is "disable". REGULAR_ID
                   	// is in the seven-type set, so s becomes 4. In the fifteen-type states
                   	// REGULAR_ID leads to the value of LEFT_PAREN instead; each state's table is
                   	// fixed by its case.
                   	if ( ((LA326_378==EOF || LA326_378==9 || LA326_378==SEMICOLON || LA326_378==PLSQL_NON_RESERVED_USING || LA326_378==SQL92_RESERVED_DROP || LA326_378==REGULAR_ID || LA326_378==SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) ) {s = 4;}

                   	else if ( (LA326_378 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = COLON;}

                   	else if ( (LA326_378 == LEFT_PAREN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) ) {s = COMMA;}

                   	 
                   	input.Seek(index326_378);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 16 tests fourteen types, all behind the three-word test, with its
               	// own successors: REGULAR_ID to F, DELIMITED_ID to FOR_NOTATION, EXISTS to G,
               	// DELETE to GREATER_THAN_OP, CURSOR to GREATER_THAN_OR_EQUALS_OP, PRIOR to H, LOCK
               	// to HASH_SIGN, CURRENT to HEX_STRING_LIT, TRUE to I, FALSE to INTRODUCER,
               	// EXCEPTION to J, PIVOT to K, UNPIVOT to L and FETCH to LEFT_BRACE. There is no
               	// PERIOD branch.
               	case 16 : 
                   	int LA326_382 = input.LA(1);

                   	 
                   	int index326_382 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is PERIOD and the word is "enable". None of the
                   	// fourteen types match, so s stays -1 and the error path runs. Type
                   	// SQL92_RESERVED_CURRENT with the same word gives the value of HEX_STRING_LIT.
                   	if ( (LA326_382 == REGULAR_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = F;}

                   	else if ( (LA326_382 == DELIMITED_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = FOR_NOTATION;}

                   	else if ( (LA326_382 == SQL92_RESERVED_EXISTS) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = G;}

                   	else if ( (LA326_382 == SQL92_RESERVED_DELETE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = GREATER_THAN_OP;}

                   	else if ( (LA326_382 == SQL92_RESERVED_CURSOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = GREATER_THAN_OR_EQUALS_OP;}

                   	else if ( (LA326_382 == SQL92_RESERVED_PRIOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = H;}

                   	else if ( (LA326_382 == PLSQL_RESERVED_LOCK) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = HASH_SIGN;}

                   	else if ( (LA326_382 == SQL92_RESERVED_CURRENT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = HEX_STRING_LIT;}

                   	else if ( (LA326_382 == SQL92_RESERVED_TRUE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = I;}

                   	else if ( (LA326_382 == SQL92_RESERVED_FALSE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = INTRODUCER;}

                   	else if ( (LA326_382 == SQL92_RESERVED_EXCEPTION) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = J;}

                   	else if ( (LA326_382 == PLSQL_NON_RESERVED_PIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = K;}

                   	else if ( (LA326_382 == PLSQL_NON_RESERVED_UNPIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = L;}

                   	else if ( (LA326_382 == SQL92_RESERVED_FETCH) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_BRACE;}

                   	 
                   	// Seek runs before the return on both outcomes, so a successor chosen here
                   	// continues prediction from the same scan position a failure would report.
                   	input.Seek(index326_382);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 17 has two branches. REGULAR_ID with any of the three words goes
               	// to 3. Types 135, 192 or SQL92_RESERVED_UNIQUE with "disable" or "enable" go to
               	// 4. The values 135 and 192 are bare numbers compared directly with the type.
               	case 17 : 
                   	// LA326_393 is tested against only four values, so nearly any type at the scan
                   	// position ends in the error path here.
                   	int LA326_393 = input.LA(1);

                   	 
                   	int index326_393 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is SQL92_RESERVED_UNIQUE and the word is "modify".
                   	// The REGULAR_ID branch fails on type, and the second branch requires
                   	// "disable" or "enable", so s stays -1. With "enable" the result is 4, and
                   	// REGULAR_ID with "modify" gives 3.
                   	if ( (LA326_393 == REGULAR_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 3;}

                   	else if ( (LA326_393 == 135 || LA326_393 == 192 || LA326_393 == SQL92_RESERVED_UNIQUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable")) ) {s = 4;}

                   	 
                   	input.Seek(index326_393);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 18 uses the three-outcome table with the set tested first.
               	case 18 : 
                   	int LA326_395 = input.LA(1);

                   	 
                   	int index326_395 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is EOF and the word is "disable". EOF is in the set,
                   	// so s becomes 4. With EOF and "modify", the set branch, the PERIOD branch and
                   	// the LEFT_PAREN branch all fail, and the state reports no viable alternative.
                   	if ( ((LA326_395==EOF || LA326_395==9 || LA326_395==SEMICOLON || LA326_395==PLSQL_NON_RESERVED_USING || LA326_395==SQL92_RESERVED_DROP || LA326_395==REGULAR_ID || LA326_395==SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) ) {s = 4;}

                   	else if ( (LA326_395 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = COLON;}

                   	else if ( (LA326_395 == LEFT_PAREN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) ) {s = COMMA;}

                   	 
                   	input.Seek(index326_395);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 19 holds the fifteen-type table with PERIOD first.
               	case 19 : 
                   	int LA326_400 = input.LA(1);

                   	 
                   	int index326_400 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is SQL92_RESERVED_CURSOR and the word is "disable",
                   	// so s takes the value of B. SQL92_RESERVED_PRIOR with the same word takes the
                   	// value of BAD.
                   	if ( (LA326_400 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_BRACKET;}

                   	else if ( (LA326_400 == REGULAR_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_PAREN;}

                   	else if ( (LA326_400 == DELIMITED_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 7;}

                   	else if ( (LA326_400 == SQL92_RESERVED_EXISTS) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 8;}

                   	else if ( (LA326_400 == SQL92_RESERVED_DELETE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 9;}

                   	else if ( (LA326_400 == SQL92_RESERVED_CURSOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = B;}

                   	else if ( (LA326_400 == SQL92_RESERVED_PRIOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BAD;}

                   	else if ( (LA326_400 == PLSQL_RESERVED_LOCK) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA326_400 == SQL92_RESERVED_CURRENT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA326_400 == SQL92_RESERVED_TRUE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = C;}

                   	else if ( (LA326_400 == SQL92_RESERVED_FALSE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA326_400 == SQL92_RESERVED_EXCEPTION) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING;}

                   	else if ( (LA326_400 == PLSQL_NON_RESERVED_PIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_F;}

                   	else if ( (LA326_400 == PLSQL_NON_RESERVED_UNPIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL;}

                   	else if ( (LA326_400 == SQL92_RESERVED_FETCH) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL_F;}

                   	 
                   	// The Seek is unconditional. Even a state about to throw leaves the stream at
                   	// the scan position, not at the mark.
                   	input.Seek(index326_400);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 20 uses the three-outcome table with PERIOD first.
               	case 20 : 
                   	int LA326_421 = input.LA(1);

                   	 
                   	int index326_421 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is PERIOD and the word is "modify". The three-word
                   	// test passes on its second comparison, so s becomes COLON. Unlike the set
                   	// branch, the PERIOD branch accepts "modify" as well as the other two words.
                   	if ( (LA326_421 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = COLON;}

                   	else if ( ((LA326_421==EOF || LA326_421==9 || LA326_421==SEMICOLON || LA326_421==PLSQL_NON_RESERVED_USING || LA326_421==SQL92_RESERVED_DROP || LA326_421==REGULAR_ID || LA326_421==SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) ) {s = 4;}

                   	else if ( (LA326_421 == LEFT_PAREN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) ) {s = COMMA;}

                   	 
                   	input.Seek(index326_421);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 21 uses the three-outcome table with PERIOD first.
               	case 21 : 
                   	int LA326_424 = input.LA(1);

                   	 
                   	int index326_424 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is LEFT_PAREN and the word is "disable". PERIOD
                   	// fails, LEFT_PAREN is outside the seven-type set, and the third branch needs
                   	// "modify", so s stays -1 and the error tail runs unless the parser is
                   	// backtracking.
                   	if ( (LA326_424 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = COLON;}

                   	else if ( ((LA326_424==EOF || LA326_424==9 || LA326_424==SEMICOLON || LA326_424==PLSQL_NON_RESERVED_USING || LA326_424==SQL92_RESERVED_DROP || LA326_424==REGULAR_ID || LA326_424==SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) ) {s = 4;}

                   	else if ( (LA326_424 == LEFT_PAREN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) ) {s = COMMA;}

                   	 
                   	input.Seek(index326_424);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 22 uses the three-outcome table with the set tested first.
               	case 22 : 
                   	int LA326_428 = input.LA(1);

                   	 
                   	int index326_428 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is the bare value 9 and the word is "enable". 9 is in
                   	// the set and the word passes, so s becomes 4.
                   	if ( ((LA326_428==EOF || LA326_428==9 || LA326_428==SEMICOLON || LA326_428==PLSQL_NON_RESERVED_USING || LA326_428==SQL92_RESERVED_DROP || LA326_428==REGULAR_ID || LA326_428==SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) ) {s = 4;}

                   	else if ( (LA326_428 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = COLON;}

                   	else if ( (LA326_428 == LEFT_PAREN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) ) {s = COMMA;}

                   	 
                   	input.Seek(index326_428);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 23 uses the three-outcome table with the set tested first.
               	case 23 : 
                   	int LA326_431 = input.LA(1);

                   	 
                   	int index326_431 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is SQL92_RESERVED_DROP and the word is "disable", so
                   	// s becomes 4. Type SQL92_RESERVED_DELETE with the same word matches no branch
                   	// here, although DELETE is accepted by the fifteen-type states.
                   	if ( ((LA326_431==EOF || LA326_431==9 || LA326_431==SEMICOLON || LA326_431==PLSQL_NON_RESERVED_USING || LA326_431==SQL92_RESERVED_DROP || LA326_431==REGULAR_ID || LA326_431==SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) ) {s = 4;}

                   	else if ( (LA326_431 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = COLON;}

                   	else if ( (LA326_431 == LEFT_PAREN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) ) {s = COMMA;}

                   	 
                   	input.Seek(index326_431);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 24 mixes tables. UNIQUE with "disable" or "enable" goes to 4.
               	// REGULAR_ID goes to 5 and INTRODUCER to 6, both with the three-word test.
               	// DELIMITED_ID through FETCH follow the fifteen-type pairs from 7 onward. There is
               	// no PERIOD branch, so PERIOD at the scan position always fails here.
               	case 24 : 
                   	// LA326_434 is checked against sixteen types. UNIQUE is the only one that
                   	// excludes "modify"; the other fifteen allow all three words.
                   	int LA326_434 = input.LA(1);

                   	 
                   	int index326_434 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is SQL92_RESERVED_UNIQUE and the word is "disable",
                   	// so the first branch sets s to 4. Type REGULAR_ID with "modify" gives 5,
                   	// whereas in the fifteen-type states the same pair gives the value of
                   	// LEFT_PAREN.
                   	if ( (LA326_434 == SQL92_RESERVED_UNIQUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable")) ) {s = 4;}

                   	else if ( (LA326_434 == REGULAR_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 5;}

                   	else if ( (LA326_434 == INTRODUCER) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 6;}

                   	else if ( (LA326_434 == DELIMITED_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 7;}

                   	else if ( (LA326_434 == SQL92_RESERVED_EXISTS) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 8;}

                   	else if ( (LA326_434 == SQL92_RESERVED_DELETE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 9;}

                   	else if ( (LA326_434 == SQL92_RESERVED_CURSOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = B;}

                   	else if ( (LA326_434 == SQL92_RESERVED_PRIOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BAD;}

                   	else if ( (LA326_434 == PLSQL_RESERVED_LOCK) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA326_434 == SQL92_RESERVED_CURRENT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA326_434 == SQL92_RESERVED_TRUE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = C;}

                   	else if ( (LA326_434 == SQL92_RESERVED_FALSE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA326_434 == SQL92_RESERVED_EXCEPTION) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING;}

                   	else if ( (LA326_434 == PLSQL_NON_RESERVED_PIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_F;}

                   	else if ( (LA326_434 == PLSQL_NON_RESERVED_UNPIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL;}

                   	else if ( (LA326_434 == SQL92_RESERVED_FETCH) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL_F;}

                   	 
                   	input.Seek(index326_434);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 25 uses the three-outcome table with the set tested first.
               	case 25 : 
                   	int LA326_450 = input.LA(1);

                   	 
                   	int index326_450 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is SEMICOLON and the word is "enable", so s becomes
                   	// 4. Type PERIOD with "enable" fails the set branch and passes the PERIOD
                   	// branch, giving COLON.
                   	if ( ((LA326_450==EOF || LA326_450==9 || LA326_450==SEMICOLON || LA326_450==PLSQL_NON_RESERVED_USING || LA326_450==SQL92_RESERVED_DROP || LA326_450==REGULAR_ID || LA326_450==SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) ) {s = 4;}

                   	else if ( (LA326_450 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = COLON;}

                   	else if ( (LA326_450 == LEFT_PAREN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) ) {s = COMMA;}

                   	 
                   	input.Seek(index326_450);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 26 tests the same fourteen types as state 16 but has its own
               	// successors: REGULAR_ID to COMMENT, DELIMITED_ID to D, EXISTS to DELIMITED_ID,
               	// DELETE to DELIMITED_ID_F, CURSOR to DOLLAR_SIGN, PRIOR to DOUBLE_ASTERISK, LOCK
               	// to DOUBLE_AT_SIGN, CURRENT to DOUBLE_PERIOD, TRUE to DQUOTE, FALSE to E,
               	// EXCEPTION to EQUALS_OP, PIVOT to EXACT_NUM_LIT, UNPIVOT to EXCEPTION_KEYWORD and
               	// FETCH to EXCLAMATION_OPERATOR_PART. There is no PERIOD branch.
               	case 26 : 
                   	int LA326_454 = input.LA(1);

                   	 
                   	int index326_454 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is SQL92_RESERVED_EXISTS and the word is "modify", so
                   	// s takes the value of DELIMITED_ID. On the branch above, that same constant
                   	// is compared as a token type rather than assigned as a state. Type
                   	// DELIMITED_ID itself with the same word gives the value of D.
                   	if ( (LA326_454 == REGULAR_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = COMMENT;}

                   	else if ( (LA326_454 == DELIMITED_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = D;}

                   	else if ( (LA326_454 == SQL92_RESERVED_EXISTS) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = DELIMITED_ID;}

                   	else if ( (LA326_454 == SQL92_RESERVED_DELETE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = DELIMITED_ID_F;}

                   	else if ( (LA326_454 == SQL92_RESERVED_CURSOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = DOLLAR_SIGN;}

                   	else if ( (LA326_454 == SQL92_RESERVED_PRIOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = DOUBLE_ASTERISK;}

                   	else if ( (LA326_454 == PLSQL_RESERVED_LOCK) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = DOUBLE_AT_SIGN;}

                   	else if ( (LA326_454 == SQL92_RESERVED_CURRENT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = DOUBLE_PERIOD;}

                   	else if ( (LA326_454 == SQL92_RESERVED_TRUE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = DQUOTE;}

                   	else if ( (LA326_454 == SQL92_RESERVED_FALSE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = E;}

                   	else if ( (LA326_454 == SQL92_RESERVED_EXCEPTION) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = EQUALS_OP;}

                   	else if ( (LA326_454 == PLSQL_NON_RESERVED_PIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = EXACT_NUM_LIT;}

                   	else if ( (LA326_454 == PLSQL_NON_RESERVED_UNPIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = EXCEPTION_KEYWORD;}

                   	else if ( (LA326_454 == SQL92_RESERVED_FETCH) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = EXCLAMATION_OPERATOR_PART;}

                   	 
                   	input.Seek(index326_454);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 27 uses the three-outcome table with PERIOD first.
               	case 27 : 
                   	int LA326_495 = input.LA(1);

                   	 
                   	int index326_495 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is SOLIDUS and the word is "disable". PERIOD fails
                   	// and SOLIDUS is in the set, so s becomes 4. SOLIDUS after "modify" yields -1.
                   	if ( (LA326_495 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = COLON;}

                   	else if ( ((LA326_495==EOF || LA326_495==9 || LA326_495==SEMICOLON || LA326_495==PLSQL_NON_RESERVED_USING || LA326_495==SQL92_RESERVED_DROP || LA326_495==REGULAR_ID || LA326_495==SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) ) {s = 4;}

                   	else if ( (LA326_495 == LEFT_PAREN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) ) {s = COMMA;}

                   	 
                   	input.Seek(index326_495);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 28 holds the fifteen-type table with PERIOD first.
               	case 28 : 
                   	int LA326_508 = input.LA(1);

                   	 
                   	int index326_508 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is SQL92_RESERVED_EXCEPTION and the word is "enable",
                   	// so s takes the value of CHAR_STRING. The enable comparison is reached only
                   	// after the disable and modify comparisons both fail, so this word costs three
                   	// text lookups.
                   	if ( (LA326_508 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_BRACKET;}

                   	else if ( (LA326_508 == REGULAR_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_PAREN;}

                   	else if ( (LA326_508 == DELIMITED_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 7;}

                   	else if ( (LA326_508 == SQL92_RESERVED_EXISTS) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 8;}

                   	else if ( (LA326_508 == SQL92_RESERVED_DELETE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 9;}

                   	else if ( (LA326_508 == SQL92_RESERVED_CURSOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = B;}

                   	else if ( (LA326_508 == SQL92_RESERVED_PRIOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BAD;}

                   	else if ( (LA326_508 == PLSQL_RESERVED_LOCK) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA326_508 == SQL92_RESERVED_CURRENT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA326_508 == SQL92_RESERVED_TRUE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = C;}

                   	else if ( (LA326_508 == SQL92_RESERVED_FALSE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA326_508 == SQL92_RESERVED_EXCEPTION) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING;}

                   	else if ( (LA326_508 == PLSQL_NON_RESERVED_PIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_F;}

                   	else if ( (LA326_508 == PLSQL_NON_RESERVED_UNPIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL;}

                   	else if ( (LA326_508 == SQL92_RESERVED_FETCH) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL_F;}

                   	 
                   	input.Seek(index326_508);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 29 holds the fifteen-type table with PERIOD last.
               	case 29 : 
                   	int LA326_518 = input.LA(1);

                   	 
                   	int index326_518 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is SQL92_RESERVED_DELETE and the word is "disable",
                   	// so s becomes 9. With "modify" instead, s would still be 9: in the
                   	// fifteen-type table the word only decides whether a branch is allowed, never
                   	// which successor it picks.
                   	if ( (LA326_518 == REGULAR_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_PAREN;}

                   	else if ( (LA326_518 == DELIMITED_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 7;}

                   	else if ( (LA326_518 == SQL92_RESERVED_EXISTS) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 8;}

                   	else if ( (LA326_518 == SQL92_RESERVED_DELETE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 9;}

                   	else if ( (LA326_518 == SQL92_RESERVED_CURSOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = B;}

                   	else if ( (LA326_518 == SQL92_RESERVED_PRIOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BAD;}

                   	else if ( (LA326_518 == PLSQL_RESERVED_LOCK) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA326_518 == SQL92_RESERVED_CURRENT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA326_518 == SQL92_RESERVED_TRUE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = C;}

                   	else if ( (LA326_518 == SQL92_RESERVED_FALSE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA326_518 == SQL92_RESERVED_EXCEPTION) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING;}

                   	else if ( (LA326_518 == PLSQL_NON_RESERVED_PIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_F;}

                   	else if ( (LA326_518 == PLSQL_NON_RESERVED_UNPIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL;}

                   	else if ( (LA326_518 == SQL92_RESERVED_FETCH) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL_F;}

                   	else if ( (LA326_518 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_BRACKET;}

                   	 
                   	input.Seek(index326_518);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 30 uses the three-outcome table with the set tested first.
               	case 30 : 
                   	int LA326_548 = input.LA(1);

                   	 
                   	int index326_548 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is PLSQL_NON_RESERVED_USING and the word is
                   	// "disable", so s becomes 4. Type LEFT_PAREN with the same word fails both the
                   	// set branch and the branch that allows only "modify".
                   	if ( ((LA326_548==EOF || LA326_548==9 || LA326_548==SEMICOLON || LA326_548==PLSQL_NON_RESERVED_USING || LA326_548==SQL92_RESERVED_DROP || LA326_548==REGULAR_ID || LA326_548==SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) ) {s = 4;}

                   	else if ( (LA326_548 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = COLON;}

                   	else if ( (LA326_548 == LEFT_PAREN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) ) {s = COMMA;}

                   	 
                   	input.Seek(index326_548);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 31 holds the fifteen-type table with PERIOD first.
               	case 31 : 
                   	int LA326_554 = input.LA(1);

                   	 
                   	int index326_554 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is PLSQL_NON_RESERVED_UNPIVOT and the word is
                   	// "disable", so s takes the value of CHAR_STRING_PERL. An unlisted type such
                   	// as SEMICOLON leaves s at -1 whatever the word.
                   	if ( (LA326_554 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_BRACKET;}

                   	else if ( (LA326_554 == REGULAR_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_PAREN;}

                   	else if ( (LA326_554 == DELIMITED_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 7;}

                   	else if ( (LA326_554 == SQL92_RESERVED_EXISTS) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 8;}

                   	else if ( (LA326_554 == SQL92_RESERVED_DELETE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 9;}

                   	else if ( (LA326_554 == SQL92_RESERVED_CURSOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = B;}

                   	else if ( (LA326_554 == SQL92_RESERVED_PRIOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BAD;}

                   	else if ( (LA326_554 == PLSQL_RESERVED_LOCK) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA326_554 == SQL92_RESERVED_CURRENT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA326_554 == SQL92_RESERVED_TRUE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = C;}

                   	else if ( (LA326_554 == SQL92_RESERVED_FALSE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA326_554 == SQL92_RESERVED_EXCEPTION) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING;}

                   	else if ( (LA326_554 == PLSQL_NON_RESERVED_PIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_F;}

                   	else if ( (LA326_554 == PLSQL_NON_RESERVED_UNPIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL;}

                   	else if ( (LA326_554 == SQL92_RESERVED_FETCH) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL_F;}

                   	 
                   	input.Seek(index326_554);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 32 holds the fifteen-type table with PERIOD last.
               	case 32 : 
                   	int LA326_565 = input.LA(1);

                   	 
                   	int index326_565 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is SQL92_RESERVED_CURRENT and the word is "enable",
                   	// so s takes the value of BIT_STRING_LIT.
                   	if ( (LA326_565 == REGULAR_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_PAREN;}

                   	else if ( (LA326_565 == DELIMITED_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 7;}

                   	else if ( (LA326_565 == SQL92_RESERVED_EXISTS) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 8;}

                   	else if ( (LA326_565 == SQL92_RESERVED_DELETE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 9;}

                   	else if ( (LA326_565 == SQL92_RESERVED_CURSOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = B;}

                   	else if ( (LA326_565 == SQL92_RESERVED_PRIOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BAD;}

                   	else if ( (LA326_565 == PLSQL_RESERVED_LOCK) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA326_565 == SQL92_RESERVED_CURRENT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA326_565 == SQL92_RESERVED_TRUE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = C;}

                   	else if ( (LA326_565 == SQL92_RESERVED_FALSE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA326_565 == SQL92_RESERVED_EXCEPTION) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING;}

                   	else if ( (LA326_565 == PLSQL_NON_RESERVED_PIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_F;}

                   	else if ( (LA326_565 == PLSQL_NON_RESERVED_UNPIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL;}

                   	else if ( (LA326_565 == SQL92_RESERVED_FETCH) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL_F;}

                   	else if ( (LA326_565 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_BRACKET;}

                   	 
                   	input.Seek(index326_565);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 33 has just two branches. REGULAR_ID with any of the three words
               	// goes to 1. EOF, SEMICOLON or SOLIDUS go to 2 with no word test at all.
               	case 33 : 
                   	// EOF is among the types accepted for state 2, so reaching the end of input
                   	// right after the marked token still predicts a successor here.
                   	int LA326_572 = input.LA(1);

                   	 
                   	int index326_572 = input.Index;
                   	// Rewind happens on every path, even when the second branch, which reads no
                   	// text, is the one taken. The Seek below undoes it either way.
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is REGULAR_ID and the word is "modify", so s becomes
                   	// 1. Type SEMICOLON with any marked word, even one that is none of the three,
                   	// gives 2, because the second branch never reads the text.
                   	if ( (LA326_572 == REGULAR_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 1;}

                   	else if ( ((LA326_572==EOF || LA326_572==SEMICOLON || LA326_572==SOLIDUS)) ) {s = 2;}

                   	 
                   	input.Seek(index326_572);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 34 uses the three-outcome table with the set tested first.
               	case 34 : 
                   	int LA326_578 = input.LA(1);

                   	 
                   	int index326_578 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is REGULAR_ID and the word is "modify". REGULAR_ID is
                   	// in the set but the word is not allowed there, and the PERIOD and LEFT_PAREN
                   	// branches fail on type, so s stays -1.
                   	if ( ((LA326_578==EOF || LA326_578==9 || LA326_578==SEMICOLON || LA326_578==PLSQL_NON_RESERVED_USING || LA326_578==SQL92_RESERVED_DROP || LA326_578==REGULAR_ID || LA326_578==SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) ) {s = 4;}

                   	else if ( (LA326_578 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = COLON;}

                   	else if ( (LA326_578 == LEFT_PAREN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) ) {s = COMMA;}

                   	 
                   	input.Seek(index326_578);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 35 holds the fifteen-type table with PERIOD first.
               	case 35 : 
                   	int LA326_585 = input.LA(1);

                   	 
                   	int index326_585 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is PERIOD and the word is "enable". s takes the value
                   	// of LEFT_BRACKET on this first test, and the fourteen else-if branches are
                   	// never evaluated.
                   	if ( (LA326_585 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_BRACKET;}

                   	else if ( (LA326_585 == REGULAR_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_PAREN;}

                   	else if ( (LA326_585 == DELIMITED_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 7;}

                   	else if ( (LA326_585 == SQL92_RESERVED_EXISTS) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 8;}

                   	else if ( (LA326_585 == SQL92_RESERVED_DELETE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 9;}

                   	else if ( (LA326_585 == SQL92_RESERVED_CURSOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = B;}

                   	else if ( (LA326_585 == SQL92_RESERVED_PRIOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BAD;}

                   	else if ( (LA326_585 == PLSQL_RESERVED_LOCK) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA326_585 == SQL92_RESERVED_CURRENT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA326_585 == SQL92_RESERVED_TRUE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = C;}

                   	else if ( (LA326_585 == SQL92_RESERVED_FALSE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA326_585 == SQL92_RESERVED_EXCEPTION) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING;}

                   	else if ( (LA326_585 == PLSQL_NON_RESERVED_PIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_F;}

                   	else if ( (LA326_585 == PLSQL_NON_RESERVED_UNPIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL;}

                   	else if ( (LA326_585 == SQL92_RESERVED_FETCH) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL_F;}

                   	 
                   	input.Seek(index326_585);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 36 holds the fifteen-type table with PERIOD last.
               	case 36 : 
                   	int LA326_589 = input.LA(1);

                   	 
                   	int index326_589 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is SQL92_RESERVED_FALSE and the word is "modify", so
                   	// s takes the value of CARRET_OPERATOR_PART. With type SQL92_RESERVED_TRUE it
                   	// would take the value of C.
                   	if ( (LA326_589 == REGULAR_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_PAREN;}

                   	else if ( (LA326_589 == DELIMITED_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 7;}

                   	else if ( (LA326_589 == SQL92_RESERVED_EXISTS) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 8;}

                   	else if ( (LA326_589 == SQL92_RESERVED_DELETE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 9;}

                   	else if ( (LA326_589 == SQL92_RESERVED_CURSOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = B;}

                   	else if ( (LA326_589 == SQL92_RESERVED_PRIOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BAD;}

                   	else if ( (LA326_589 == PLSQL_RESERVED_LOCK) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA326_589 == SQL92_RESERVED_CURRENT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA326_589 == SQL92_RESERVED_TRUE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = C;}

                   	else if ( (LA326_589 == SQL92_RESERVED_FALSE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA326_589 == SQL92_RESERVED_EXCEPTION) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING;}

                   	else if ( (LA326_589 == PLSQL_NON_RESERVED_PIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_F;}

                   	else if ( (LA326_589 == PLSQL_NON_RESERVED_UNPIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL;}

                   	else if ( (LA326_589 == SQL92_RESERVED_FETCH) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL_F;}

                   	else if ( (LA326_589 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_BRACKET;}

                   	 
                   	input.Seek(index326_589);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 37 uses the three-outcome table with the set tested first.
               	case 37 : 
                   	int LA326_606 = input.LA(1);

                   	 
                   	int index326_606 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is SEMICOLON and the word is "disable", so s becomes
                   	// 4 on the first branch. Type PERIOD with the same word passes the second
                   	// branch and gives COLON.
                   	if ( ((LA326_606==EOF || LA326_606==9 || LA326_606==SEMICOLON || LA326_606==PLSQL_NON_RESERVED_USING || LA326_606==SQL92_RESERVED_DROP || LA326_606==REGULAR_ID || LA326_606==SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) ) {s = 4;}

                   	else if ( (LA326_606 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = COLON;}

                   	else if ( (LA326_606 == LEFT_PAREN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) ) {s = COMMA;}

                   	 
                   	input.Seek(index326_606);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 38 holds the fifteen-type table with PERIOD last.
               	case 38 : 
                   	int LA326_611 = input.LA(1);

                   	 
                   	int index326_611 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is PLSQL_RESERVED_LOCK and the word is "disable", so
                   	// s takes the value of BINDVAR_QUESTION_MARK.
                   	if ( (LA326_611 == REGULAR_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_PAREN;}

                   	else if ( (LA326_611 == DELIMITED_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 7;}

                   	else if ( (LA326_611 == SQL92_RESERVED_EXISTS) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 8;}

                   	else if ( (LA326_611 == SQL92_RESERVED_DELETE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 9;}

                   	else if ( (LA326_611 == SQL92_RESERVED_CURSOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = B;}

                   	else if ( (LA326_611 == SQL92_RESERVED_PRIOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BAD;}

                   	else if ( (LA326_611 == PLSQL_RESERVED_LOCK) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA326_611 == SQL92_RESERVED_CURRENT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA326_611 == SQL92_RESERVED_TRUE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = C;}

                   	else if ( (LA326_611 == SQL92_RESERVED_FALSE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA326_611 == SQL92_RESERVED_EXCEPTION) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING;}

                   	else if ( (LA326_611 == PLSQL_NON_RESERVED_PIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_F;}

                   	else if ( (LA326_611 == PLSQL_NON_RESERVED_UNPIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL;}

                   	else if ( (LA326_611 == SQL92_RESERVED_FETCH) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL_F;}

                   	else if ( (LA326_611 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_BRACKET;}

                   	 
                   	input.Seek(index326_611);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 39 holds the fifteen-type table with PERIOD last.
               	case 39 : 
                   	int LA326_614 = input.LA(1);

                   	 
                   	int index326_614 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is DELIMITED_ID and the word is "modify", so s
                   	// becomes the literal 7. The same type with the word "drop" fails the word
                   	// test and ends at -1.
                   	if ( (LA326_614 == REGULAR_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_PAREN;}

                   	else if ( (LA326_614 == DELIMITED_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 7;}

                   	else if ( (LA326_614 == SQL92_RESERVED_EXISTS) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 8;}

                   	else if ( (LA326_614 == SQL92_RESERVED_DELETE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 9;}

                   	else if ( (LA326_614 == SQL92_RESERVED_CURSOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = B;}

                   	else if ( (LA326_614 == SQL92_RESERVED_PRIOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BAD;}

                   	else if ( (LA326_614 == PLSQL_RESERVED_LOCK) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA326_614 == SQL92_RESERVED_CURRENT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA326_614 == SQL92_RESERVED_TRUE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = C;}

                   	else if ( (LA326_614 == SQL92_RESERVED_FALSE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA326_614 == SQL92_RESERVED_EXCEPTION) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING;}

                   	else if ( (LA326_614 == PLSQL_NON_RESERVED_PIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_F;}

                   	else if ( (LA326_614 == PLSQL_NON_RESERVED_UNPIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL;}

                   	else if ( (LA326_614 == SQL92_RESERVED_FETCH) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL_F;}

                   	else if ( (LA326_614 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_BRACKET;}

                   	 
                   	input.Seek(index326_614);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 40 uses the three-outcome table with PERIOD first.
               	case 40 : 
                   	int LA326_618 = input.LA(1);

                   	 
                   	int index326_618 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is EOF and the word is "enable". PERIOD fails and EOF
                   	// is in the set, so s becomes 4.
                   	if ( (LA326_618 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = COLON;}

                   	else if ( ((LA326_618==EOF || LA326_618==9 || LA326_618==SEMICOLON || LA326_618==PLSQL_NON_RESERVED_USING || LA326_618==SQL92_RESERVED_DROP || LA326_618==REGULAR_ID || LA326_618==SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) ) {s = 4;}

                   	else if ( (LA326_618 == LEFT_PAREN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) ) {s = COMMA;}

                   	 
                   	input.Seek(index326_618);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 41 holds the fifteen-type table with PERIOD last.
               	case 41 : 
                   	int LA326_625 = input.LA(1);

                   	 
                   	int index326_625 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is SQL92_RESERVED_PRIOR and the word is "enable", so
                   	// s takes the value of BAD.
                   	if ( (LA326_625 == REGULAR_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_PAREN;}

                   	else if ( (LA326_625 == DELIMITED_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 7;}

                   	else if ( (LA326_625 == SQL92_RESERVED_EXISTS) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 8;}

                   	else if ( (LA326_625 == SQL92_RESERVED_DELETE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 9;}

                   	else if ( (LA326_625 == SQL92_RESERVED_CURSOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = B;}

                   	else if ( (LA326_625 == SQL92_RESERVED_PRIOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BAD;}

                   	else if ( (LA326_625 == PLSQL_RESERVED_LOCK) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA326_625 == SQL92_RESERVED_CURRENT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA326_625 == SQL92_RESERVED_TRUE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = C;}

                   	else if ( (LA326_625 == SQL92_RESERVED_FALSE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA326_625 == SQL92_RESERVED_EXCEPTION) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING;}

                   	else if ( (LA326_625 == PLSQL_NON_RESERVED_PIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_F;}

                   	else if ( (LA326_625 == PLSQL_NON_RESERVED_UNPIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL;}

                   	else if ( (LA326_625 == SQL92_RESERVED_FETCH) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL_F;}

                   	else if ( (LA326_625 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_BRACKET;}

                   	 
                   	input.Seek(index326_625);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 42 uses the three-outcome table with the set tested first.
               	case 42 : 
                   	int LA326_635 = input.LA(1);

                   	 
                   	int index326_635 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is LEFT_PAREN and the word is "modify". The set
                   	// branch fails on type and so does PERIOD, and the last branch sets s to
                   	// COMMA.
                   	if ( ((LA326_635==EOF || LA326_635==9 || LA326_635==SEMICOLON || LA326_635==PLSQL_NON_RESERVED_USING || LA326_635==SQL92_RESERVED_DROP || LA326_635==REGULAR_ID || LA326_635==SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) ) {s = 4;}

                   	else if ( (LA326_635 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = COLON;}

                   	else if ( (LA326_635 == LEFT_PAREN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) ) {s = COMMA;}

                   	 
                   	input.Seek(index326_635);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 43 uses the three-outcome table with the set tested first.
               	case 43 : 
                   	int LA326_645 = input.LA(1);

                   	 
                   	int index326_645 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is 9 and the word is "modify". 9 is in the set, but
                   	// "modify" is not allowed there, and the other two branches fail on type, so s
                   	// stays -1.
                   	if ( ((LA326_645==EOF || LA326_645==9 || LA326_645==SEMICOLON || LA326_645==PLSQL_NON_RESERVED_USING || LA326_645==SQL92_RESERVED_DROP || LA326_645==REGULAR_ID || LA326_645==SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) ) {s = 4;}

                   	else if ( (LA326_645 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = COLON;}

                   	else if ( (LA326_645 == LEFT_PAREN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) ) {s = COMMA;}

                   	 
                   	input.Seek(index326_645);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 44 holds the fifteen-type table with PERIOD first.
               	case 44 : 
                   	int LA326_649 = input.LA(1);

                   	 
                   	int index326_649 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is SQL92_RESERVED_FETCH and the word is "disable", so
                   	// s takes the value of CHAR_STRING_PERL_F.
                   	if ( (LA326_649 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_BRACKET;}

                   	else if ( (LA326_649 == REGULAR_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_PAREN;}

                   	else if ( (LA326_649 == DELIMITED_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 7;}

                   	else if ( (LA326_649 == SQL92_RESERVED_EXISTS) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 8;}

                   	else if ( (LA326_649 == SQL92_RESERVED_DELETE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 9;}

                   	else if ( (LA326_649 == SQL92_RESERVED_CURSOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = B;}

                   	else if ( (LA326_649 == SQL92_RESERVED_PRIOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BAD;}

                   	else if ( (LA326_649 == PLSQL_RESERVED_LOCK) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA326_649 == SQL92_RESERVED_CURRENT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA326_649 == SQL92_RESERVED_TRUE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = C;}

                   	else if ( (LA326_649 == SQL92_RESERVED_FALSE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA326_649 == SQL92_RESERVED_EXCEPTION) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING;}

                   	else if ( (LA326_649 == PLSQL_NON_RESERVED_PIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_F;}

                   	else if ( (LA326_649 == PLSQL_NON_RESERVED_UNPIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL;}

                   	else if ( (LA326_649 == SQL92_RESERVED_FETCH) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL_F;}

                   	 
                   	input.Seek(index326_649);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 45 uses the three-outcome table with the set tested first.
               	case 45 : 
                   	int LA326_659 = input.LA(1);

                   	 
                   	int index326_659 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is PERIOD and the word is "disable". PERIOD is not in
                   	// the set, so the PERIOD branch decides and s becomes COLON.
                   	if ( ((LA326_659==EOF || LA326_659==9 || LA326_659==SEMICOLON || LA326_659==PLSQL_NON_RESERVED_USING || LA326_659==SQL92_RESERVED_DROP || LA326_659==REGULAR_ID || LA326_659==SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) ) {s = 4;}

                   	else if ( (LA326_659 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = COLON;}

                   	else if ( (LA326_659 == LEFT_PAREN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) ) {s = COMMA;}

                   	 
                   	input.Seek(index326_659);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 46 holds the fifteen-type table with PERIOD first.
               	case 46 : 
                   	int LA326_663 = input.LA(1);

                   	 
                   	int index326_663 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is SQL92_RESERVED_EXISTS and the word is "enable", so
                   	// s becomes 8.
                   	if ( (LA326_663 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_BRACKET;}

                   	else if ( (LA326_663 == REGULAR_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_PAREN;}

                   	else if ( (LA326_663 == DELIMITED_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 7;}

                   	else if ( (LA326_663 == SQL92_RESERVED_EXISTS) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 8;}

                   	else if ( (LA326_663 == SQL92_RESERVED_DELETE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 9;}

                   	else if ( (LA326_663 == SQL92_RESERVED_CURSOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = B;}

                   	else if ( (LA326_663 == SQL92_RESERVED_PRIOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BAD;}

                   	else if ( (LA326_663 == PLSQL_RESERVED_LOCK) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA326_663 == SQL92_RESERVED_CURRENT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA326_663 == SQL92_RESERVED_TRUE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = C;}

                   	else if ( (LA326_663 == SQL92_RESERVED_FALSE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA326_663 == SQL92_RESERVED_EXCEPTION) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING;}

                   	else if ( (LA326_663 == PLSQL_NON_RESERVED_PIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_F;}

                   	else if ( (LA326_663 == PLSQL_NON_RESERVED_UNPIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL;}

                   	else if ( (LA326_663 == SQL92_RESERVED_FETCH) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL_F;}

                   	 
                   	input.Seek(index326_663);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 47 holds the fifteen-type table with PERIOD first.
               	case 47 : 
                   	int LA326_670 = input.LA(1);

                   	 
                   	int index326_670 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is REGULAR_ID and the word is "enable", so s takes
                   	// the value of LEFT_PAREN.
                   	if ( (LA326_670 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_BRACKET;}

                   	else if ( (LA326_670 == REGULAR_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_PAREN;}

                   	else if ( (LA326_670 == DELIMITED_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 7;}

                   	else if ( (LA326_670 == SQL92_RESERVED_EXISTS) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 8;}

                   	else if ( (LA326_670 == SQL92_RESERVED_DELETE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 9;}

                   	else if ( (LA326_670 == SQL92_RESERVED_CURSOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = B;}

                   	else if ( (LA326_670 == SQL92_RESERVED_PRIOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BAD;}

                   	else if ( (LA326_670 == PLSQL_RESERVED_LOCK) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA326_670 == SQL92_RESERVED_CURRENT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA326_670 == SQL92_RESERVED_TRUE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = C;}

                   	else if ( (LA326_670 == SQL92_RESERVED_FALSE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA326_670 == SQL92_RESERVED_EXCEPTION) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING;}

                   	else if ( (LA326_670 == PLSQL_NON_RESERVED_PIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_F;}

                   	else if ( (LA326_670 == PLSQL_NON_RESERVED_UNPIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL;}

                   	else if ( (LA326_670 == SQL92_RESERVED_FETCH) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL_F;}

                   	 
                   	input.Seek(index326_670);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 48 uses the three-outcome table with PERIOD first.
               	case 48 : 
                   	int LA326_694 = input.LA(1);

                   	 
                   	int index326_694 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is SQL92_RESERVED_DROP and the word is "enable".
                   	// PERIOD fails and DROP is in the set, so s becomes 4.
                   	if ( (LA326_694 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = COLON;}

                   	else if ( ((LA326_694==EOF || LA326_694==9 || LA326_694==SEMICOLON || LA326_694==PLSQL_NON_RESERVED_USING || LA326_694==SQL92_RESERVED_DROP || LA326_694==REGULAR_ID || LA326_694==SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) ) {s = 4;}

                   	else if ( (LA326_694 == LEFT_PAREN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) ) {s = COMMA;}

                   	 
                   	input.Seek(index326_694);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 49 holds the fifteen-type table with PERIOD last.
               	case 49 : 
                   	int LA326_702 = input.LA(1);

                   	 
                   	int index326_702 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is SQL92_RESERVED_CURSOR and the word is "modify", so
                   	// s takes the value of B.
                   	if ( (LA326_702 == REGULAR_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_PAREN;}

                   	else if ( (LA326_702 == DELIMITED_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 7;}

                   	else if ( (LA326_702 == SQL92_RESERVED_EXISTS) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 8;}

                   	else if ( (LA326_702 == SQL92_RESERVED_DELETE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 9;}

                   	else if ( (LA326_702 == SQL92_RESERVED_CURSOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = B;}

                   	else if ( (LA326_702 == SQL92_RESERVED_PRIOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BAD;}

                   	else if ( (LA326_702 == PLSQL_RESERVED_LOCK) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA326_702 == SQL92_RESERVED_CURRENT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA326_702 == SQL92_RESERVED_TRUE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = C;}

                   	else if ( (LA326_702 == SQL92_RESERVED_FALSE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA326_702 == SQL92_RESERVED_EXCEPTION) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING;}

                   	else if ( (LA326_702 == PLSQL_NON_RESERVED_PIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_F;}

                   	else if ( (LA326_702 == PLSQL_NON_RESERVED_UNPIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL;}

                   	else if ( (LA326_702 == SQL92_RESERVED_FETCH) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL_F;}

                   	else if ( (LA326_702 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_BRACKET;}

                   	 
                   	input.Seek(index326_702);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 50 uses the three-outcome table with PERIOD first.
               	case 50 : 
                   	int LA326_712 = input.LA(1);

                   	 
                   	int index326_712 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is PERIOD and the word is "disable", so s becomes
                   	// COLON on the first test.
                   	if ( (LA326_712 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = COLON;}

                   	else if ( ((LA326_712==EOF || LA326_712==9 || LA326_712==SEMICOLON || LA326_712==PLSQL_NON_RESERVED_USING || LA326_712==SQL92_RESERVED_DROP || LA326_712==REGULAR_ID || LA326_712==SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) ) {s = 4;}

                   	else if ( (LA326_712 == LEFT_PAREN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) ) {s = COMMA;}

                   	 
                   	input.Seek(index326_712);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 51 holds the fifteen-type table with PERIOD last.
               	case 51 : 
                   	int LA326_716 = input.LA(1);

                   	 
                   	int index326_716 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is PLSQL_NON_RESERVED_PIVOT and the word is "enable",
                   	// so s takes the value of CHAR_STRING_F.
                   	if ( (LA326_716 == REGULAR_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_PAREN;}

                   	else if ( (LA326_716 == DELIMITED_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 7;}

                   	else if ( (LA326_716 == SQL92_RESERVED_EXISTS) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 8;}

                   	else if ( (LA326_716 == SQL92_RESERVED_DELETE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 9;}

                   	else if ( (LA326_716 == SQL92_RESERVED_CURSOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = B;}

                   	else if ( (LA326_716 == SQL92_RESERVED_PRIOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BAD;}

                   	else if ( (LA326_716 == PLSQL_RESERVED_LOCK) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA326_716 == SQL92_RESERVED_CURRENT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA326_716 == SQL92_RESERVED_TRUE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = C;}

                   	else if ( (LA326_716 == SQL92_RESERVED_FALSE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA326_716 == SQL92_RESERVED_EXCEPTION) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING;}

                   	else if ( (LA326_716 == PLSQL_NON_RESERVED_PIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_F;}

                   	else if ( (LA326_716 == PLSQL_NON_RESERVED_UNPIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL;}

                   	else if ( (LA326_716 == SQL92_RESERVED_FETCH) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL_F;}

                   	else if ( (LA326_716 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_BRACKET;}

                   	 
                   	input.Seek(index326_716);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 52 uses the three-outcome table with the set tested first.
               	case 52 : 
                   	int LA326_722 = input.LA(1);

                   	 
                   	int index326_722 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is SOLIDUS and the word is "enable", so s becomes 4
                   	// on the first branch.
                   	if ( ((LA326_722==EOF || LA326_722==9 || LA326_722==SEMICOLON || LA326_722==PLSQL_NON_RESERVED_USING || LA326_722==SQL92_RESERVED_DROP || LA326_722==REGULAR_ID || LA326_722==SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) ) {s = 4;}

                   	else if ( (LA326_722 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = COLON;}

                   	else if ( (LA326_722 == LEFT_PAREN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) ) {s = COMMA;}

                   	 
                   	input.Seek(index326_722);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 53 uses a much larger set for its state-4 branch: EOF, 9,
               	// DELIMITED_ID, INTRODUCER, the numbers 81, 117, 125, 133, 153 and 156, PRIOR,
               	// TRUE, and three inclusive ranges bounded by PIVOT and USING, CURRENT and CURSOR,
               	// and EXCEPTION and FETCH. The PERIOD and LEFT_PAREN branches are the same as in
               	// the three-outcome table.
               	case 53 : 
                   	// LA326_737 is the only value the long set test reads. Its ranges compare this
                   	// one integer against pairs of constants, with no text lookup until the type
                   	// is known to be in the set.
                   	int LA326_737 = input.LA(1);

                   	 
                   	int index326_737 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Each range test admits every type whose number lies between its two named
                   	// bounds, so the types it accepts depend on the numeric order of those
                   	// constants. Worked trace: the type is DELIMITED_ID and the word is "disable",
                   	// so s becomes 4. SEMICOLON is not named in this set and counts only if its
                   	// number falls inside one of the ranges.
                   	if ( ((LA326_737==EOF || LA326_737==9 || LA326_737==DELIMITED_ID || LA326_737==INTRODUCER || (LA326_737 >= PLSQL_NON_RESERVED_PIVOT && LA326_737 <= PLSQL_NON_RESERVED_USING) || LA326_737==81 || LA326_737==117 || LA326_737==125 || LA326_737==133 || (LA326_737 >= SQL92_RESERVED_CURRENT && LA326_737 <= SQL92_RESERVED_CURSOR) || LA326_737==153 || LA326_737==156 || (LA326_737 >= SQL92_RESERVED_EXCEPTION && LA326_737 <= SQL92_RESERVED_FETCH) || LA326_737==SQL92_RESERVED_PRIOR || LA326_737==SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) ) {s = 4;}

                   	else if ( (LA326_737 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = COLON;}

                   	else if ( (LA326_737 == LEFT_PAREN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) ) {s = COMMA;}

                   	 
                   	input.Seek(index326_737);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 54 holds the fifteen-type table with PERIOD first.
               	case 54 : 
                   	int LA326_740 = input.LA(1);

                   	 
                   	int index326_740 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is SQL92_RESERVED_TRUE and the word is "disable", so
                   	// s takes the value of C.
                   	if ( (LA326_740 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_BRACKET;}

                   	else if ( (LA326_740 == REGULAR_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_PAREN;}

                   	else if ( (LA326_740 == DELIMITED_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 7;}

                   	else if ( (LA326_740 == SQL92_RESERVED_EXISTS) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 8;}

                   	else if ( (LA326_740 == SQL92_RESERVED_DELETE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 9;}

                   	else if ( (LA326_740 == SQL92_RESERVED_CURSOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = B;}

                   	else if ( (LA326_740 == SQL92_RESERVED_PRIOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BAD;}

                   	else if ( (LA326_740 == PLSQL_RESERVED_LOCK) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA326_740 == SQL92_RESERVED_CURRENT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA326_740 == SQL92_RESERVED_TRUE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = C;}

                   	else if ( (LA326_740 == SQL92_RESERVED_FALSE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA326_740 == SQL92_RESERVED_EXCEPTION) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING;}

                   	else if ( (LA326_740 == PLSQL_NON_RESERVED_PIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_F;}

                   	else if ( (LA326_740 == PLSQL_NON_RESERVED_UNPIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL;}

                   	else if ( (LA326_740 == SQL92_RESERVED_FETCH) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL_F;}

                   	 
                   	input.Seek(index326_740);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 55 uses the three-outcome table with PERIOD first.
               	case 55 : 
                   	int LA326_769 = input.LA(1);

                   	 
                   	int index326_769 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is LEFT_PAREN and the word is "modify". PERIOD fails,
                   	// LEFT_PAREN is outside the set, and the last branch sets s to COMMA.
                   	if ( (LA326_769 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = COLON;}

                   	else if ( ((LA326_769==EOF || LA326_769==9 || LA326_769==SEMICOLON || LA326_769==PLSQL_NON_RESERVED_USING || LA326_769==SQL92_RESERVED_DROP || LA326_769==REGULAR_ID || LA326_769==SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) ) {s = 4;}

                   	else if ( (LA326_769 == LEFT_PAREN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) ) {s = COMMA;}

                   	 
                   	input.Seek(index326_769);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 56 holds the fifteen-type table with PERIOD last.
               	case 56 : 
                   	int LA326_784 = input.LA(1);

                   	 
                   	int index326_784 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is SQL92_RESERVED_CURRENT and the word is "modify",
                   	// so s takes the value of BIT_STRING_LIT.
                   	if ( (LA326_784 == REGULAR_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_PAREN;}

                   	else if ( (LA326_784 == DELIMITED_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 7;}

                   	else if ( (LA326_784 == SQL92_RESERVED_EXISTS) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 8;}

                   	else if ( (LA326_784 == SQL92_RESERVED_DELETE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 9;}

                   	else if ( (LA326_784 == SQL92_RESERVED_CURSOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = B;}

                   	else if ( (LA326_784 == SQL92_RESERVED_PRIOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BAD;}

                   	else if ( (LA326_784 == PLSQL_RESERVED_LOCK) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA326_784 == SQL92_RESERVED_CURRENT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA326_784 == SQL92_RESERVED_TRUE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = C;}

                   	else if ( (LA326_784 == SQL92_RESERVED_FALSE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA326_784 == SQL92_RESERVED_EXCEPTION) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING;}

                   	else if ( (LA326_784 == PLSQL_NON_RESERVED_PIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_F;}

                   	else if ( (LA326_784 == PLSQL_NON_RESERVED_UNPIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL;}

                   	else if ( (LA326_784 == SQL92_RESERVED_FETCH) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL_F;}

                   	else if ( (LA326_784 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_BRACKET;}

                   	 
                   	input.Seek(index326_784);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 57 holds the fifteen-type table with PERIOD first.
               	case 57 : 
                   	int LA326_803 = input.LA(1);

                   	 
                   	int index326_803 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is PLSQL_NON_RESERVED_UNPIVOT and the word is
                   	// "enable", so s takes the value of CHAR_STRING_PERL.
                   	if ( (LA326_803 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_BRACKET;}

                   	else if ( (LA326_803 == REGULAR_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_PAREN;}

                   	else if ( (LA326_803 == DELIMITED_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 7;}

                   	else if ( (LA326_803 == SQL92_RESERVED_EXISTS) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 8;}

                   	else if ( (LA326_803 == SQL92_RESERVED_DELETE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 9;}

                   	else if ( (LA326_803 == SQL92_RESERVED_CURSOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = B;}

                   	else if ( (LA326_803 == SQL92_RESERVED_PRIOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BAD;}

                   	else if ( (LA326_803 == PLSQL_RESERVED_LOCK) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA326_803 == SQL92_RESERVED_CURRENT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA326_803 == SQL92_RESERVED_TRUE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = C;}

                   	else if ( (LA326_803 == SQL92_RESERVED_FALSE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA326_803 == SQL92_RESERVED_EXCEPTION) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING;}

                   	else if ( (LA326_803 == PLSQL_NON_RESERVED_PIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_F;}

                   	else if ( (LA326_803 == PLSQL_NON_RESERVED_UNPIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL;}

                   	else if ( (LA326_803 == SQL92_RESERVED_FETCH) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL_F;}

                   	 
                   	input.Seek(index326_803);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 58 uses the three-outcome table with PERIOD first.
               	case 58 : 
                   	int LA326_809 = input.LA(1);

                   	 
                   	int index326_809 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is REGULAR_ID and the word is "enable". PERIOD fails
                   	// and REGULAR_ID is in the set, so s becomes 4. REGULAR_ID after "modify" ends
                   	// at -1.
                   	if ( (LA326_809 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = COLON;}

                   	else if ( ((LA326_809==EOF || LA326_809==9 || LA326_809==SEMICOLON || LA326_809==PLSQL_NON_RESERVED_USING || LA326_809==SQL92_RESERVED_DROP || LA326_809==REGULAR_ID || LA326_809==SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) ) {s = 4;}

                   	else if ( (LA326_809 == LEFT_PAREN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) ) {s = COMMA;}

                   	 
                   	input.Seek(index326_809);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 59 uses the three-outcome table with the set tested first.
               	case 59 : 
                   	int LA326_814 = input.LA(1);

                   	 
                   	int index326_814 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is PERIOD and the word is "alter". The set branch
                   	// fails on type, the PERIOD branch fails on the word, and LEFT_PAREN fails on
                   	// type, so s stays -1.
                   	if ( ((LA326_814==EOF || LA326_814==9 || LA326_814==SEMICOLON || LA326_814==PLSQL_NON_RESERVED_USING || LA326_814==SQL92_RESERVED_DROP || LA326_814==REGULAR_ID || LA326_814==SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) ) {s = 4;}

                   	else if ( (LA326_814 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = COLON;}

                   	else if ( (LA326_814 == LEFT_PAREN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) ) {s = COMMA;}

                   	 
                   	input.Seek(index326_814);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 60 holds the fifteen-type table with PERIOD last.
               	case 60 : 
                   	int LA326_828 = input.LA(1);

                   	 
                   	int index326_828 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is SQL92_RESERVED_EXCEPTION and the word is
                   	// "disable", so s takes the value of CHAR_STRING.
                   	if ( (LA326_828 == REGULAR_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_PAREN;}

                   	else if ( (LA326_828 == DELIMITED_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 7;}

                   	else if ( (LA326_828 == SQL92_RESERVED_EXISTS) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 8;}

                   	else if ( (LA326_828 == SQL92_RESERVED_DELETE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = 9;}

                   	else if ( (LA326_828 == SQL92_RESERVED_CURSOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = B;}

                   	else if ( (LA326_828 == SQL92_RESERVED_PRIOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BAD;}

                   	else if ( (LA326_828 == PLSQL_RESERVED_LOCK) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BINDVAR_QUESTION_MARK;}

                   	else if ( (LA326_828 == SQL92_RESERVED_CURRENT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = BIT_STRING_LIT;}

                   	else if ( (LA326_828 == SQL92_RESERVED_TRUE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = C;}

                   	else if ( (LA326_828 == SQL92_RESERVED_FALSE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CARRET_OPERATOR_PART;}

                   	else if ( (LA326_828 == SQL92_RESERVED_EXCEPTION) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING;}

                   	else if ( (LA326_828 == PLSQL_NON_RESERVED_PIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_F;}

                   	else if ( (LA326_828 == PLSQL_NON_RESERVED_UNPIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL;}

                   	else if ( (LA326_828 == SQL92_RESERVED_FETCH) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = CHAR_STRING_PERL_F;}

                   	else if ( (LA326_828 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LEFT_BRACKET;}

                   	 
                   	input.Seek(index326_828);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 61 tests the fourteen types of state 16 with its own successors:
               	// REGULAR_ID to LESS_THAN_OP, DELIMITED_ID to LESS_THAN_OR_EQUALS_OP, EXISTS to M,
               	// DELETE to MINUS_SIGN, CURSOR to MLCOMMENT_F, PRIOR to MODEL_KEYWORD, LOCK to N,
               	// CURRENT to NATIONAL_CHAR_STRING_LIT, TRUE to NATIONAL_CHAR_STRING_LIT_F, FALSE
               	// to NEWLINE, EXCEPTION to NOT_EQUAL_OP, PIVOT to O, UNPIVOT to P and FETCH to
               	// PERCENT. There is no PERIOD branch.
               	case 61 : 
                   	int LA326_831 = input.LA(1);

                   	 
                   	int index326_831 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is SQL92_RESERVED_FALSE and the word is "enable", so
                   	// s takes the value of NEWLINE. PERIOD with the same word matches nothing here
                   	// and ends at -1.
                   	if ( (LA326_831 == REGULAR_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LESS_THAN_OP;}

                   	else if ( (LA326_831 == DELIMITED_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = LESS_THAN_OR_EQUALS_OP;}

                   	else if ( (LA326_831 == SQL92_RESERVED_EXISTS) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = M;}

                   	else if ( (LA326_831 == SQL92_RESERVED_DELETE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = MINUS_SIGN;}

                   	else if ( (LA326_831 == SQL92_RESERVED_CURSOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = MLCOMMENT_F;}

                   	else if ( (LA326_831 == SQL92_RESERVED_PRIOR) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = MODEL_KEYWORD;}

                   	else if ( (LA326_831 == PLSQL_RESERVED_LOCK) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = N;}

                   	else if ( (LA326_831 == SQL92_RESERVED_CURRENT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = NATIONAL_CHAR_STRING_LIT;}

                   	else if ( (LA326_831 == SQL92_RESERVED_TRUE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = NATIONAL_CHAR_STRING_LIT_F;}

                   	else if ( (LA326_831 == SQL92_RESERVED_FALSE) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = NEWLINE;}

                   	else if ( (LA326_831 == SQL92_RESERVED_EXCEPTION) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = NOT_EQUAL_OP;}

                   	else if ( (LA326_831 == PLSQL_NON_RESERVED_PIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = O;}

                   	else if ( (LA326_831 == PLSQL_NON_RESERVED_UNPIVOT) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = P;}

                   	else if ( (LA326_831 == SQL92_RESERVED_FETCH) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = PERCENT;}

                   	 
                   	input.Seek(index326_831);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Special state 62, the last label, uses the three-outcome table with PERIOD
               	// first.
               	case 62 : 
                   	int LA326_843 = input.LA(1);

                   	 
                   	int index326_843 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Worked trace: the type is SQL92_RESERVED_DROP and the word is "modify".
                   	// PERIOD fails on type, DROP is in the set but "modify" is not allowed there,
                   	// and LEFT_PAREN fails on type, so s stays -1 and control leaves the switch.
                   	if ( (LA326_843 == PERIOD) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) {s = COLON;}

                   	else if ( ((LA326_843==EOF || LA326_843==9 || LA326_843==SEMICOLON || LA326_843==PLSQL_NON_RESERVED_USING || LA326_843==SQL92_RESERVED_DROP || LA326_843==REGULAR_ID || LA326_843==SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) ) {s = 4;}

                   	else if ( (LA326_843 == LEFT_PAREN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")) ) {s = COMMA;}

                   	 
                   	input.Seek(index326_843);
                   	if ( s >= 0 ) return s;
                   	break;
        }
        // While backtracking, a failed prediction is signalled by setting state.failed and
        // returning -1, with no exception built or thrown, so the enclosing attempt can try
        // another path. This check runs after the switch, so it covers both unmatched branches and
        // unknown state numbers.
        if (state.backtracking > 0) {state.failed = true; return -1;}
        // Outside backtracking, the failure is described by the DFA's description, the decision
        // number 326, the original state _s and the stream. Every case has already sought the
        // stream back to the scan position.
        NoViableAltException nvae326 =
            new NoViableAltException(dfa.Description, 326, _s, input);
        // The exception goes to dfa.Error before it is thrown, so the DFA sees the failure even
        // when a caller further up catches the exception.
        dfa.Error(nvae326);
        // The throw leaves the method without a value. A caller that is not backtracking therefore
        // never receives -1 from this method.
        throw nvae326;
    }

    #endregion DFA

    }
}
