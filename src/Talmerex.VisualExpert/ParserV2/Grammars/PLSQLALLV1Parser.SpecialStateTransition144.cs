#pragma warning disable 168, 219
#pragma warning disable 162

using System;
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars {
  public partial class PLSQLALLV1Parser : BaseParser {
    /// <summary>
    /// Takes the DFA being walked, a special-state index s and the token stream, and returns the
    /// state to move to. Every case follows the same routine: peek at LA(1), remember Index, Rewind
    /// to the mark, preset s to -1, try the branch tests in order, Seek back to the remembered
    /// index, and return s if a branch set it. Only indexes 0 through 45 are handled. When nothing
    /// matches, the method returns -1 while backtracking and throws otherwise, so a caller must
    /// read -1 as a failed speculative parse, never as a state.
    /// </summary>
    private int SpecialStateTransition144(Antlr.Runtime.DFA dfa, int s, Antlr.Runtime.IIntStream _input)
    {
            // The DFA passes the stream as IIntStream. The cast gives access to LT(1), which
            // returns a whole token, so its text can be read for the word tests. Any stream that
            // is not an ITokenStream throws InvalidCastException here, before any state is
            // examined.
            ITokenStream input = (ITokenStream)_input;
    	// Each case overwrites s, first with -1 and then with the chosen target, so the incoming
    	// state is kept in _s. The NoViableAltException at the end reports _s, the state where
    	// prediction stalled, not the -1 that s holds by then.
    	int _s = s;
        // Each case label is a special-state index, not a token type, and indexes 0 through 45 are
        // covered. An index outside that range matches no case and goes straight to the failure
        // path after the switch, without moving the stream. All switch sections in C# share one
        // declaration space, so each case declares its own LA108_ and index108_ locals with a
        // distinct suffix. The suffix does not follow the case number: case 8 reads LA108_10.
        switch ( s )
        {
               	// Index 0 accepts fifteen lookahead types: PERIOD, REGULAR_ID, DELIMITED_ID and
               	// twelve reserved or non-reserved keyword types. Each type is paired with the same
               	// word test on the decision's first token. Example: lookahead REGULAR_ID on a
               	// decision that began on "partition" gives s = 4, and lookahead
               	// SQL92_RESERVED_FETCH on the same decision gives CHAR_STRING_F. A lookahead type
               	// outside the list, or a first word other than the two accepted ones, leaves s at
               	// -1.
               	case 0 : 
                   	// LA(1) only peeks. It returns the type of the next token without consuming
                   	// it, so the stream position does not change and the Index read next still
                   	// points at that token. The type has to be captured before Rewind, because
                   	// after Rewind LA(1) would report the token at the mark instead.
                   	int LA108_1 = input.LA(1);
                   	
                   	 
                   	// Saves the position of the lookahead token just examined. The word tests
                   	// below run at a different position, and this saved value is the only way
                   	// back. Seek uses it once a branch is chosen, so the DFA's next step reads
                   	// from the place it left off.
                   	int index108_1 = input.Index;
                   	// Rewind moves the stream back to the most recent mark, which during DFA
                   	// prediction is the first token of the decision. From here on LT(1) is that
                   	// first token, so the word tests look at where the decision began, while
                   	// LA108_1 still holds the type of the token further ahead. Example: if the
                   	// decision began on "subpartition" and prediction has moved two tokens on,
                   	// LA108_1 describes the later token, but LT(1) returns the "subpartition"
                   	// token.
                   	input.Rewind();
                   	// -1 is the no-match marker. It stays unless a branch below assigns a target,
                   	// and the return test after Seek depends on it. Resetting s here also wipes
                   	// out the incoming index, which is why _s was saved first.
                   	s = -1;
                   	// Each branch needs both a type match and a word match. Because &&
                   	// short-circuits, the text of LT(1) is read only when the token type matches.
                   	// The word test accepts the first word when Extensions.equalsIgnoreCase
                   	// reports it equal to "partition" or to "subpartition". The value assigned is
                   	// a named parser constant whose integer becomes the next state, so
                   	// EXCEPTION_KEYWORD here acts as a state number, not as a token check.
                   	if ( (LA108_1 == PERIOD) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = EXCEPTION_KEYWORD; }

                   	else if ( (LA108_1 == REGULAR_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 4; }

                   	else if ( (LA108_1 == DELIMITED_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 5; }

                   	else if ( (LA108_1 == SQL92_RESERVED_EXISTS) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 6; }

                   	else if ( (LA108_1 == SQL92_RESERVED_DELETE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 7; }

                   	else if ( (LA108_1 == SQL92_RESERVED_CURSOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 8; }

                   	else if ( (LA108_1 == SQL92_RESERVED_PRIOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 9; }

                   	else if ( (LA108_1 == PLSQL_RESERVED_LOCK) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = B; }

                   	else if ( (LA108_1 == SQL92_RESERVED_CURRENT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BAD; }

                   	else if ( (LA108_1 == SQL92_RESERVED_TRUE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA108_1 == SQL92_RESERVED_FALSE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA108_1 == SQL92_RESERVED_EXCEPTION) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = C; }

                   	else if ( (LA108_1 == PLSQL_NON_RESERVED_PIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA108_1 == PLSQL_NON_RESERVED_UNPIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING; }

                   	else if ( (LA108_1 == SQL92_RESERVED_FETCH) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING_F; }

                   	 
                   	// Moves the stream back to the lookahead position saved before Rewind. It runs
                   	// whether or not a branch matched, so both the return and the fall-through
                   	// leave the stream where the DFA expects it. Without it the position would
                   	// stay at the decision's start, and the DFA would read tokens it has already
                   	// passed a second time.
                   	input.Seek(index108_1);
                   	// Any non-negative s is a chosen target and ends the method. Example:
                   	// lookahead DELIMITED_ID with first word "partition" set s = 5, so 5 is
                   	// returned here.
                   	if ( s >= 0 ) return s;
                   	// Reached only when s is still -1. The break leaves the switch and lands on
                   	// the shared failure code after it, so no case ever runs on into the next one.
                   	break;

               	// Index 1 has the same branches, in the same order, with the same targets as index
               	// 0, so the two states resolve every input the same way; only the local names
               	// differ. Example: lookahead SQL92_RESERVED_TRUE with first word "subpartition"
               	// gives BINDVAR_QUESTION_MARK. The same lookahead with any other first word gives
               	// -1.
               	case 1 : 
                   	// Peeks at the lookahead type before the rewind. After the rewind, this stored
                   	// value is the only record of that type, since LA(1) would then describe the
                   	// marked token.
                   	int LA108_2 = input.LA(1);
                   	
                   	 
                   	int index108_2 = input.Index;
                   	// After this call LT(1) names the decision's first token, and the predicates
                   	// in this case read its text.
                   	input.Rewind();
                   	s = -1;
                   	// PERIOD is tried first. With LA108_2 equal to PERIOD and a first word of
                   	// "partition", s becomes EXCEPTION_KEYWORD. None of the later branches is
                   	// evaluated, because the chain is a single if/else if.
                   	if ( (LA108_2 == PERIOD) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = EXCEPTION_KEYWORD; }

                   	else if ( (LA108_2 == REGULAR_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 4; }

                   	else if ( (LA108_2 == DELIMITED_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 5; }

                   	else if ( (LA108_2 == SQL92_RESERVED_EXISTS) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 6; }

                   	else if ( (LA108_2 == SQL92_RESERVED_DELETE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 7; }

                   	else if ( (LA108_2 == SQL92_RESERVED_CURSOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 8; }

                   	else if ( (LA108_2 == SQL92_RESERVED_PRIOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 9; }

                   	else if ( (LA108_2 == PLSQL_RESERVED_LOCK) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = B; }

                   	else if ( (LA108_2 == SQL92_RESERVED_CURRENT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BAD; }

                   	else if ( (LA108_2 == SQL92_RESERVED_TRUE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA108_2 == SQL92_RESERVED_FALSE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA108_2 == SQL92_RESERVED_EXCEPTION) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = C; }

                   	else if ( (LA108_2 == PLSQL_NON_RESERVED_PIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA108_2 == PLSQL_NON_RESERVED_UNPIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING; }

                   	else if ( (LA108_2 == SQL92_RESERVED_FETCH) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING_F; }

                   	 
                   	// Returns the stream to index108_2 before the method either returns or breaks,
                   	// the same restore every case performs.
                   	input.Seek(index108_2);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Index 2 tests fourteen token types with the same word test but sends them to a
               	// different set of targets, and it has no PERIOD branch. Example: lookahead
               	// REGULAR_ID with first word "partition" gives CHAR_STRING_PERL here, whereas the
               	// same input at index 0 gives 4. A PERIOD lookahead at this index always ends in
               	// the failure path.
               	case 2 : 
                   	int LA108_3 = input.LA(1);
                   	
                   	 
                   	// Records the lookahead position. The Seek at the end of this case needs it to
                   	// undo the Rewind that follows.
                   	int index108_3 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Targets here run from CHAR_STRING_PERL through CHAR_STRING_PERL_F, COLON,
                   	// COMMA, COMMENT, D and onward to E. DELIMITED_ID appears both as a token type
                   	// tested in the next branch and as a target further down. The same constants
                   	// therefore serve as token types and as state numbers, and only their integer
                   	// values matter to the DFA.
                   	if ( (LA108_3 == REGULAR_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING_PERL; }

                   	else if ( (LA108_3 == DELIMITED_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING_PERL_F; }

                   	else if ( (LA108_3 == SQL92_RESERVED_EXISTS) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = COLON; }

                   	else if ( (LA108_3 == SQL92_RESERVED_DELETE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = COMMA; }

                   	else if ( (LA108_3 == SQL92_RESERVED_CURSOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = COMMENT; }

                   	else if ( (LA108_3 == SQL92_RESERVED_PRIOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = D; }

                   	else if ( (LA108_3 == PLSQL_RESERVED_LOCK) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = DELIMITED_ID; }

                   	else if ( (LA108_3 == SQL92_RESERVED_CURRENT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = DELIMITED_ID_F; }

                   	else if ( (LA108_3 == SQL92_RESERVED_TRUE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = DOLLAR_SIGN; }

                   	else if ( (LA108_3 == SQL92_RESERVED_FALSE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = DOUBLE_ASTERISK; }

                   	else if ( (LA108_3 == SQL92_RESERVED_EXCEPTION) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = DOUBLE_AT_SIGN; }

                   	else if ( (LA108_3 == PLSQL_NON_RESERVED_PIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = DOUBLE_PERIOD; }

                   	else if ( (LA108_3 == PLSQL_NON_RESERVED_UNPIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = DQUOTE; }

                   	else if ( (LA108_3 == SQL92_RESERVED_FETCH) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = E; }

                   	 
                   	// Seeking to index108_3 puts the stream back at the lookahead token. If s is
                   	// still -1, the break after the return test reaches the failure path with the
                   	// stream already restored.
                   	input.Seek(index108_3);
                   	if ( s >= 0 ) return s;
                   	// Reached when the lookahead is PERIOD, INTRODUCER, SQL92_RESERVED_TO or any
                   	// type outside the fourteen, or when the first word fails the test.
                   	break;

               	// Index 3 has only two branches. REGULAR_ID needs the word test and leads to 1.
               	// SQL92_RESERVED_TO leads to 2 with no word test at all. Example: lookahead
               	// SQL92_RESERVED_TO returns 2 whatever the decision's first word is, while
               	// lookahead REGULAR_ID returns 1 only when that word is "partition" or
               	// "subpartition".
               	case 3 : 
                   	int LA108_4 = input.LA(1);
                   	
                   	 
                   	int index108_4 = input.Index;
                   	// Rewinds even though the SQL92_RESERVED_TO branch reads no text, because the
                   	// REGULAR_ID branch, tried first, may need the marked token.
                   	input.Rewind();
                   	s = -1;
                   	// REGULAR_ID is checked first, but the two branches cannot both match as long
                   	// as REGULAR_ID and SQL92_RESERVED_TO hold different values, so the order does
                   	// not decide the outcome. A REGULAR_ID lookahead whose first word fails the
                   	// test has no fallback, and s stays -1.
                   	if ( (LA108_4 == REGULAR_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 1; }

                   	else if ( (LA108_4 == SQL92_RESERVED_TO) ) { s = 2; }

                   	 
                   	// The rewind happened for both branches, including SQL92_RESERVED_TO, which
                   	// reads no text, so seeking back here is still needed to undo it.
                   	input.Seek(index108_4);
                   	if ( s >= 0 ) return s;
                   	// Any lookahead other than the two listed types, or REGULAR_ID with a first
                   	// word that does not match, arrives here and goes on to the failure path.
                   	break;

               	// Index 4 repeats the branch list and targets of index 0. Example: lookahead
               	// SQL92_RESERVED_CURSOR with first word "partition" gives 8. The same lookahead
               	// with first word "index" gives -1.
               	case 4 : 
                   	int LA108_5 = input.LA(1);
                   	
                   	 
                   	// The index is read after LA(1) but before the rewind, so it is still the
                   	// lookahead's position, not the mark's.
                   	int index108_5 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// When LA108_5 is REGULAR_ID and the first word is "subpartition", the PERIOD
                   	// test fails on type, the next branch succeeds and s = 4. Because of &&,
                   	// getText is called only in that second branch.
                   	if ( (LA108_5 == PERIOD) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = EXCEPTION_KEYWORD; }

                   	else if ( (LA108_5 == REGULAR_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 4; }

                   	else if ( (LA108_5 == DELIMITED_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 5; }

                   	else if ( (LA108_5 == SQL92_RESERVED_EXISTS) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 6; }

                   	else if ( (LA108_5 == SQL92_RESERVED_DELETE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 7; }

                   	else if ( (LA108_5 == SQL92_RESERVED_CURSOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 8; }

                   	else if ( (LA108_5 == SQL92_RESERVED_PRIOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 9; }

                   	else if ( (LA108_5 == PLSQL_RESERVED_LOCK) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = B; }

                   	else if ( (LA108_5 == SQL92_RESERVED_CURRENT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BAD; }

                   	else if ( (LA108_5 == SQL92_RESERVED_TRUE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA108_5 == SQL92_RESERVED_FALSE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA108_5 == SQL92_RESERVED_EXCEPTION) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = C; }

                   	else if ( (LA108_5 == PLSQL_NON_RESERVED_PIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA108_5 == PLSQL_NON_RESERVED_UNPIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING; }

                   	else if ( (LA108_5 == SQL92_RESERVED_FETCH) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING_F; }

                   	 
                   	// Returns the stream to index108_5, so a caller that continues the DFA finds
                   	// the lookahead token where it was before this case ran.
                   	input.Seek(index108_5);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Index 5 is another copy of the index 0 list. Example: lookahead
               	// PLSQL_RESERVED_LOCK with first word "subpartition" gives B. Every branch shares
               	// the same word test, so a first word that fails it makes all fifteen branches
               	// fail, whatever the lookahead.
               	case 5 : 
                   	int LA108_6 = input.LA(1);
                   	
                   	 
                   	// Remembers where the lookahead token sits. Only after this does Rewind move
                   	// the stream to the mark.
                   	int index108_6 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// If the first word fails the test, each branch still compares its own token
                   	// type first and skips the text read when the type differs. As a result, at
                   	// most one branch in the chain ever reads the text.
                   	if ( (LA108_6 == PERIOD) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = EXCEPTION_KEYWORD; }

                   	else if ( (LA108_6 == REGULAR_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 4; }

                   	else if ( (LA108_6 == DELIMITED_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 5; }

                   	else if ( (LA108_6 == SQL92_RESERVED_EXISTS) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 6; }

                   	else if ( (LA108_6 == SQL92_RESERVED_DELETE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 7; }

                   	else if ( (LA108_6 == SQL92_RESERVED_CURSOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 8; }

                   	else if ( (LA108_6 == SQL92_RESERVED_PRIOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 9; }

                   	else if ( (LA108_6 == PLSQL_RESERVED_LOCK) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = B; }

                   	else if ( (LA108_6 == SQL92_RESERVED_CURRENT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BAD; }

                   	else if ( (LA108_6 == SQL92_RESERVED_TRUE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA108_6 == SQL92_RESERVED_FALSE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA108_6 == SQL92_RESERVED_EXCEPTION) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = C; }

                   	else if ( (LA108_6 == PLSQL_NON_RESERVED_PIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA108_6 == PLSQL_NON_RESERVED_UNPIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING; }

                   	else if ( (LA108_6 == SQL92_RESERVED_FETCH) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING_F; }

                   	 
                   	// Seeks back whether or not a target was chosen, so the failure path also sees
                   	// the stream at the lookahead position.
                   	input.Seek(index108_6);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Index 6 has the same fifteen pairs as index 0, but PERIOD is tested last instead
               	// of first. The outcome is the same, because each branch needs a different token
               	// type and only one can match a given lookahead. Example: lookahead PERIOD with
               	// first word "partition" fails the fourteen other branches on type and ends at
               	// EXCEPTION_KEYWORD.
               	case 6 : 
                   	int LA108_7 = input.LA(1);
                   	
                   	 
                   	// Saved before the rewind, because the word tests below run at the mark and
                   	// the DFA must continue from the lookahead.
                   	int index108_7 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: lookahead SQL92_RESERVED_EXISTS with first word "subpartition"
                   	// gives 6, the same target index 0 gives for that input.
                   	if ( (LA108_7 == REGULAR_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 4; }

                   	else if ( (LA108_7 == DELIMITED_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 5; }

                   	else if ( (LA108_7 == SQL92_RESERVED_EXISTS) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 6; }

                   	else if ( (LA108_7 == SQL92_RESERVED_DELETE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 7; }

                   	else if ( (LA108_7 == SQL92_RESERVED_CURSOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 8; }

                   	else if ( (LA108_7 == SQL92_RESERVED_PRIOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 9; }

                   	else if ( (LA108_7 == PLSQL_RESERVED_LOCK) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = B; }

                   	else if ( (LA108_7 == SQL92_RESERVED_CURRENT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BAD; }

                   	else if ( (LA108_7 == SQL92_RESERVED_TRUE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA108_7 == SQL92_RESERVED_FALSE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA108_7 == SQL92_RESERVED_EXCEPTION) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = C; }

                   	else if ( (LA108_7 == PLSQL_NON_RESERVED_PIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA108_7 == PLSQL_NON_RESERVED_UNPIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING; }

                   	else if ( (LA108_7 == SQL92_RESERVED_FETCH) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING_F; }

                   	else if ( (LA108_7 == PERIOD) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = EXCEPTION_KEYWORD; }

                   	 
                   	// Restores the position from index108_7. Where PERIOD sits in the chain has no
                   	// effect on where the stream is left.
                   	input.Seek(index108_7);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Index 7 mirrors index 6, with PERIOD last. Example: lookahead
               	// SQL92_RESERVED_PRIOR with first word "partition" gives 9. The same lookahead on
               	// a decision that began on any other word gives -1 and the failure path.
               	case 7 : 
                   	int LA108_8 = input.LA(1);
                   	
                   	 
                   	// The position is captured here because LA(1) did not advance the stream; it
                   	// is the index of the token whose type LA108_8 holds.
                   	int index108_8 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Targets 4 through 9 are plain integers while the rest are named constants.
                   	// Both are returned the same way, as the next state number.
                   	if ( (LA108_8 == REGULAR_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 4; }

                   	else if ( (LA108_8 == DELIMITED_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 5; }

                   	else if ( (LA108_8 == SQL92_RESERVED_EXISTS) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 6; }

                   	else if ( (LA108_8 == SQL92_RESERVED_DELETE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 7; }

                   	else if ( (LA108_8 == SQL92_RESERVED_CURSOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 8; }

                   	else if ( (LA108_8 == SQL92_RESERVED_PRIOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 9; }

                   	else if ( (LA108_8 == PLSQL_RESERVED_LOCK) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = B; }

                   	else if ( (LA108_8 == SQL92_RESERVED_CURRENT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BAD; }

                   	else if ( (LA108_8 == SQL92_RESERVED_TRUE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA108_8 == SQL92_RESERVED_FALSE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA108_8 == SQL92_RESERVED_EXCEPTION) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = C; }

                   	else if ( (LA108_8 == PLSQL_NON_RESERVED_PIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA108_8 == PLSQL_NON_RESERVED_UNPIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING; }

                   	else if ( (LA108_8 == SQL92_RESERVED_FETCH) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING_F; }

                   	else if ( (LA108_8 == PERIOD) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = EXCEPTION_KEYWORD; }

                   	 
                   	// Seeks back to index108_8 so the returned state, or the failure path, starts
                   	// from the lookahead again.
                   	input.Seek(index108_8);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Index 8 decides from the first word alone and sends the two words to different
               	// targets. Example: a decision that began on "partition" gives EQUALS_OP, one that
               	// began on "subpartition" gives EXACT_NUM_LIT, and any other word gives -1.
               	case 8 : 
                   	int LA108_10 = input.LA(1);
                   	
                   	 
                   	int index108_10 = input.Index;
                   	// The rewind matters most in this shape, since the whole decision rests on the
                   	// text of the marked token.
                   	input.Rewind();
                   	s = -1;
                   	// Unlike the other shape, the two words are tested one at a time, each in its
                   	// own branch. A single token text cannot equal both "partition" and
                   	// "subpartition", so at most one branch is true and their order does not
                   	// change the result.
                   	if ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") ) ) { s = EQUALS_OP; }

                   	else if ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) { s = EXACT_NUM_LIT; }

                   	 
                   	// The predicates read text at the rewound position, so Seek to index108_10 is
                   	// still needed even though no token type was compared.
                   	input.Seek(index108_10);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Index 9 differs from index 0 in its first branch: INTRODUCER leads to 3, and
               	// there is no PERIOD branch. Example: lookahead INTRODUCER with first word
               	// "partition" gives 3. Lookahead PERIOD with the same first word matches nothing
               	// here and reaches the failure path, though at index 0 it would give
               	// EXCEPTION_KEYWORD.
               	case 9 : 
                   	int LA108_11 = input.LA(1);
                   	
                   	 
                   	// Holds the lookahead position while the word test is evaluated at the mark.
                   	int index108_11 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The other fourteen branches, REGULAR_ID through SQL92_RESERVED_FETCH, keep
                   	// index 0's targets. Only the INTRODUCER and PERIOD inputs tell the two states
                   	// apart.
                   	if ( (LA108_11 == INTRODUCER) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 3; }

                   	else if ( (LA108_11 == REGULAR_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 4; }

                   	else if ( (LA108_11 == DELIMITED_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 5; }

                   	else if ( (LA108_11 == SQL92_RESERVED_EXISTS) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 6; }

                   	else if ( (LA108_11 == SQL92_RESERVED_DELETE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 7; }

                   	else if ( (LA108_11 == SQL92_RESERVED_CURSOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 8; }

                   	else if ( (LA108_11 == SQL92_RESERVED_PRIOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 9; }

                   	else if ( (LA108_11 == PLSQL_RESERVED_LOCK) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = B; }

                   	else if ( (LA108_11 == SQL92_RESERVED_CURRENT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BAD; }

                   	else if ( (LA108_11 == SQL92_RESERVED_TRUE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA108_11 == SQL92_RESERVED_FALSE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA108_11 == SQL92_RESERVED_EXCEPTION) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = C; }

                   	else if ( (LA108_11 == PLSQL_NON_RESERVED_PIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA108_11 == PLSQL_NON_RESERVED_UNPIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING; }

                   	else if ( (LA108_11 == SQL92_RESERVED_FETCH) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING_F; }

                   	 
                   	// Returns to index108_11. Example: after an INTRODUCER match the stream is
                   	// back on the INTRODUCER token when 3 is returned.
                   	input.Seek(index108_11);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Index 10 copies index 6, with PERIOD last. Example: lookahead
               	// PLSQL_NON_RESERVED_PIVOT with first word "subpartition" gives
               	// CARRET_OPERATOR_PART.
               	case 10 : 
                   	int LA108_12 = input.LA(1);
                   	
                   	 
                   	// Taken before Rewind so that Seek can return exactly to the token whose type
                   	// was read.
                   	int index108_12 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// A lookahead that appears in no branch, such as INTRODUCER, fails every type
                   	// test without reading any text. It leaves s at -1 and ends in the failure
                   	// path.
                   	if ( (LA108_12 == REGULAR_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 4; }

                   	else if ( (LA108_12 == DELIMITED_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 5; }

                   	else if ( (LA108_12 == SQL92_RESERVED_EXISTS) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 6; }

                   	else if ( (LA108_12 == SQL92_RESERVED_DELETE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 7; }

                   	else if ( (LA108_12 == SQL92_RESERVED_CURSOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 8; }

                   	else if ( (LA108_12 == SQL92_RESERVED_PRIOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 9; }

                   	else if ( (LA108_12 == PLSQL_RESERVED_LOCK) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = B; }

                   	else if ( (LA108_12 == SQL92_RESERVED_CURRENT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BAD; }

                   	else if ( (LA108_12 == SQL92_RESERVED_TRUE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA108_12 == SQL92_RESERVED_FALSE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA108_12 == SQL92_RESERVED_EXCEPTION) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = C; }

                   	else if ( (LA108_12 == PLSQL_NON_RESERVED_PIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA108_12 == PLSQL_NON_RESERVED_UNPIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING; }

                   	else if ( (LA108_12 == SQL92_RESERVED_FETCH) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING_F; }

                   	else if ( (LA108_12 == PERIOD) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = EXCEPTION_KEYWORD; }

                   	 
                   	// Restores the lookahead position before the method returns or breaks.
                   	input.Seek(index108_12);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Index 11 carries the same fifteen branches as index 10. Example: lookahead
               	// PLSQL_NON_RESERVED_UNPIVOT with first word "partition" gives CHAR_STRING. With
               	// first word "column" the result is -1.
               	case 11 : 
                   	int LA108_13 = input.LA(1);
                   	
                   	 
                   	// Remembers the lookahead index so the Seek at the end can undo the rewind.
                   	int index108_13 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Every branch evaluates its word test against LT(1) after the rewind. The
                   	// result therefore depends on the decision's first word and the current
                   	// lookahead type together, and never on the tokens between them.
                   	if ( (LA108_13 == REGULAR_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 4; }

                   	else if ( (LA108_13 == DELIMITED_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 5; }

                   	else if ( (LA108_13 == SQL92_RESERVED_EXISTS) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 6; }

                   	else if ( (LA108_13 == SQL92_RESERVED_DELETE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 7; }

                   	else if ( (LA108_13 == SQL92_RESERVED_CURSOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 8; }

                   	else if ( (LA108_13 == SQL92_RESERVED_PRIOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 9; }

                   	else if ( (LA108_13 == PLSQL_RESERVED_LOCK) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = B; }

                   	else if ( (LA108_13 == SQL92_RESERVED_CURRENT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BAD; }

                   	else if ( (LA108_13 == SQL92_RESERVED_TRUE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA108_13 == SQL92_RESERVED_FALSE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA108_13 == SQL92_RESERVED_EXCEPTION) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = C; }

                   	else if ( (LA108_13 == PLSQL_NON_RESERVED_PIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA108_13 == PLSQL_NON_RESERVED_UNPIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING; }

                   	else if ( (LA108_13 == SQL92_RESERVED_FETCH) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING_F; }

                   	else if ( (LA108_13 == PERIOD) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = EXCEPTION_KEYWORD; }

                   	 
                   	// Moves back to index108_13. The rewind must always be undone, even on
                   	// failure, because the exception built later reads the stream's current
                   	// position.
                   	input.Seek(index108_13);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Index 12 is a word-only state like index 8. Example: first word "subpartition"
               	// returns EXACT_NUM_LIT, whatever token type lies at the lookahead.
               	case 12 : 
                   	int LA108_14 = input.LA(1);
                   	
                   	 
                   	// Captured so that the rewind to the decision's first token can be undone once
                   	// a word has been matched.
                   	int index108_14 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// "partition" is tested first. If that fails, getText is called again for the
                   	// "subpartition" test, so the text is read up to twice.
                   	if ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") ) ) { s = EQUALS_OP; }

                   	else if ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) { s = EXACT_NUM_LIT; }

                   	 
                   	// Seeks back; the returned EQUALS_OP or EXACT_NUM_LIT then applies from the
                   	// lookahead position.
                   	input.Seek(index108_14);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Index 13 follows the index 6 list. Example: lookahead SQL92_RESERVED_EXCEPTION
               	// with first word "partition" gives C.
               	case 13 : 
                   	int LA108_15 = input.LA(1);
                   	
                   	 
                   	// The lookahead's index, saved before the stream moves back to the mark.
                   	int index108_15 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The text is fetched again in each branch that reaches its word test instead
                   	// of being stored once. The stream does not move between the Rewind and the
                   	// Seek, so every call sees the same first token.
                   	if ( (LA108_15 == REGULAR_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 4; }

                   	else if ( (LA108_15 == DELIMITED_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 5; }

                   	else if ( (LA108_15 == SQL92_RESERVED_EXISTS) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 6; }

                   	else if ( (LA108_15 == SQL92_RESERVED_DELETE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 7; }

                   	else if ( (LA108_15 == SQL92_RESERVED_CURSOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 8; }

                   	else if ( (LA108_15 == SQL92_RESERVED_PRIOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 9; }

                   	else if ( (LA108_15 == PLSQL_RESERVED_LOCK) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = B; }

                   	else if ( (LA108_15 == SQL92_RESERVED_CURRENT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BAD; }

                   	else if ( (LA108_15 == SQL92_RESERVED_TRUE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA108_15 == SQL92_RESERVED_FALSE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA108_15 == SQL92_RESERVED_EXCEPTION) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = C; }

                   	else if ( (LA108_15 == PLSQL_NON_RESERVED_PIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA108_15 == PLSQL_NON_RESERVED_UNPIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING; }

                   	else if ( (LA108_15 == SQL92_RESERVED_FETCH) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING_F; }

                   	else if ( (LA108_15 == PERIOD) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = EXCEPTION_KEYWORD; }

                   	 
                   	// Restores index108_15 so that any later step of the DFA reads from the
                   	// lookahead again.
                   	input.Seek(index108_15);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Index 14 has the index 0 list with PERIOD first. Example: lookahead
               	// SQL92_RESERVED_CURRENT with first word "subpartition" gives BAD.
               	case 14 : 
                   	int LA108_16 = input.LA(1);
                   	
                   	 
                   	// Saved here because, once Rewind runs, Index would report the mark instead.
                   	int index108_16 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// A lookahead of SQL92_RESERVED_TO, which index 3 accepts, is not tested here
                   	// and therefore fails at this index.
                   	if ( (LA108_16 == PERIOD) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = EXCEPTION_KEYWORD; }

                   	else if ( (LA108_16 == REGULAR_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 4; }

                   	else if ( (LA108_16 == DELIMITED_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 5; }

                   	else if ( (LA108_16 == SQL92_RESERVED_EXISTS) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 6; }

                   	else if ( (LA108_16 == SQL92_RESERVED_DELETE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 7; }

                   	else if ( (LA108_16 == SQL92_RESERVED_CURSOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 8; }

                   	else if ( (LA108_16 == SQL92_RESERVED_PRIOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 9; }

                   	else if ( (LA108_16 == PLSQL_RESERVED_LOCK) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = B; }

                   	else if ( (LA108_16 == SQL92_RESERVED_CURRENT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BAD; }

                   	else if ( (LA108_16 == SQL92_RESERVED_TRUE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA108_16 == SQL92_RESERVED_FALSE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA108_16 == SQL92_RESERVED_EXCEPTION) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = C; }

                   	else if ( (LA108_16 == PLSQL_NON_RESERVED_PIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA108_16 == PLSQL_NON_RESERVED_UNPIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING; }

                   	else if ( (LA108_16 == SQL92_RESERVED_FETCH) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING_F; }

                   	 
                   	// Returns to index108_16 before returning a target or breaking to the failure
                   	// path.
                   	input.Seek(index108_16);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Index 15 is word-only. Example: a decision that began on "partition" gives
               	// EQUALS_OP, even if the lookahead is PERIOD or any other type.
               	case 15 : 
                   	int LA108_17 = input.LA(1);
                   	
                   	 
                   	// The saved position is needed even though the branches test only text,
                   	// because Rewind still moves the stream.
                   	int index108_17 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// If the first word is neither accepted word, both branches fail, s stays -1
                   	// and the method ends in the failure path. No other word gets a default
                   	// target.
                   	if ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") ) ) { s = EQUALS_OP; }

                   	else if ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) { s = EXACT_NUM_LIT; }

                   	 
                   	// Seeks back to the lookahead so the DFA resumes where it paused.
                   	input.Seek(index108_17);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Index 16 resolves exactly as indexes 8, 12 and 15 do: "partition" goes to
               	// EQUALS_OP and "subpartition" to EXACT_NUM_LIT.
               	case 16 : 
                   	int LA108_18 = input.LA(1);
                   	
                   	 
                   	// Remembered before Rewind so that Seek can undo the move.
                   	int index108_18 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// This word test stands alone, with no token-type condition, so getText runs
                   	// on every visit to this state, unlike the type-gated branches elsewhere.
                   	if ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") ) ) { s = EQUALS_OP; }

                   	else if ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) { s = EXACT_NUM_LIT; }

                   	 
                   	// Restores the stream; without this the DFA would carry on from the decision's
                   	// first token.
                   	input.Seek(index108_18);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Index 17 has the PERIOD-last list. Example: lookahead SQL92_RESERVED_DELETE with
               	// first word "subpartition" gives 7.
               	case 17 : 
                   	int LA108_24 = input.LA(1);
                   	
                   	 
                   	// Index of the lookahead token, saved before the rewind.
                   	int index108_24 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example of the failure route: lookahead DELIMITED_ID with first word "table"
                   	// matches the type of the second branch and fails its word test. The later
                   	// branches then fail on type, leaving s at -1.
                   	if ( (LA108_24 == REGULAR_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 4; }

                   	else if ( (LA108_24 == DELIMITED_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 5; }

                   	else if ( (LA108_24 == SQL92_RESERVED_EXISTS) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 6; }

                   	else if ( (LA108_24 == SQL92_RESERVED_DELETE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 7; }

                   	else if ( (LA108_24 == SQL92_RESERVED_CURSOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 8; }

                   	else if ( (LA108_24 == SQL92_RESERVED_PRIOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 9; }

                   	else if ( (LA108_24 == PLSQL_RESERVED_LOCK) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = B; }

                   	else if ( (LA108_24 == SQL92_RESERVED_CURRENT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BAD; }

                   	else if ( (LA108_24 == SQL92_RESERVED_TRUE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA108_24 == SQL92_RESERVED_FALSE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA108_24 == SQL92_RESERVED_EXCEPTION) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = C; }

                   	else if ( (LA108_24 == PLSQL_NON_RESERVED_PIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA108_24 == PLSQL_NON_RESERVED_UNPIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING; }

                   	else if ( (LA108_24 == SQL92_RESERVED_FETCH) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING_F; }

                   	else if ( (LA108_24 == PERIOD) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = EXCEPTION_KEYWORD; }

                   	 
                   	// Brings the stream back to index108_24 in both the matched and the unmatched
                   	// case.
                   	input.Seek(index108_24);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Index 18 has the PERIOD-first list. Example: lookahead SQL92_RESERVED_FALSE with
               	// first word "partition" gives BIT_STRING_LIT.
               	case 18 : 
                   	int LA108_25 = input.LA(1);
                   	
                   	 
                   	// Saved so that the rewind below can be reversed exactly.
                   	int index108_25 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: lookahead PERIOD with first word "subpartition" stops at this first
                   	// branch with EXCEPTION_KEYWORD.
                   	if ( (LA108_25 == PERIOD) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = EXCEPTION_KEYWORD; }

                   	else if ( (LA108_25 == REGULAR_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 4; }

                   	else if ( (LA108_25 == DELIMITED_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 5; }

                   	else if ( (LA108_25 == SQL92_RESERVED_EXISTS) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 6; }

                   	else if ( (LA108_25 == SQL92_RESERVED_DELETE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 7; }

                   	else if ( (LA108_25 == SQL92_RESERVED_CURSOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 8; }

                   	else if ( (LA108_25 == SQL92_RESERVED_PRIOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 9; }

                   	else if ( (LA108_25 == PLSQL_RESERVED_LOCK) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = B; }

                   	else if ( (LA108_25 == SQL92_RESERVED_CURRENT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BAD; }

                   	else if ( (LA108_25 == SQL92_RESERVED_TRUE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA108_25 == SQL92_RESERVED_FALSE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA108_25 == SQL92_RESERVED_EXCEPTION) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = C; }

                   	else if ( (LA108_25 == PLSQL_NON_RESERVED_PIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA108_25 == PLSQL_NON_RESERVED_UNPIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING; }

                   	else if ( (LA108_25 == SQL92_RESERVED_FETCH) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING_F; }

                   	 
                   	// Returns to the lookahead position held in index108_25.
                   	input.Seek(index108_25);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Index 19 again follows index 0. Example: lookahead REGULAR_ID with first word
               	// "partition" gives 4; this state and index 0 agree on every input.
               	case 19 : 
                   	int LA108_27 = input.LA(1);
                   	
                   	 
                   	// Taken before Rewind; afterwards Index would be the mark's position.
                   	int index108_27 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// If the word test is false, even the PERIOD lookahead this branch names leads
                   	// to -1. No branch in this list gives a target without the word test.
                   	if ( (LA108_27 == PERIOD) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = EXCEPTION_KEYWORD; }

                   	else if ( (LA108_27 == REGULAR_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 4; }

                   	else if ( (LA108_27 == DELIMITED_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 5; }

                   	else if ( (LA108_27 == SQL92_RESERVED_EXISTS) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 6; }

                   	else if ( (LA108_27 == SQL92_RESERVED_DELETE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 7; }

                   	else if ( (LA108_27 == SQL92_RESERVED_CURSOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 8; }

                   	else if ( (LA108_27 == SQL92_RESERVED_PRIOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 9; }

                   	else if ( (LA108_27 == PLSQL_RESERVED_LOCK) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = B; }

                   	else if ( (LA108_27 == SQL92_RESERVED_CURRENT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BAD; }

                   	else if ( (LA108_27 == SQL92_RESERVED_TRUE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA108_27 == SQL92_RESERVED_FALSE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA108_27 == SQL92_RESERVED_EXCEPTION) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = C; }

                   	else if ( (LA108_27 == PLSQL_NON_RESERVED_PIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA108_27 == PLSQL_NON_RESERVED_UNPIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING; }

                   	else if ( (LA108_27 == SQL92_RESERVED_FETCH) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING_F; }

                   	 
                   	// Seeks back to index108_27 before leaving the case.
                   	input.Seek(index108_27);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Index 20 is word-only. Example: first word "partition" returns EQUALS_OP.
               	case 20 : 
                   	int LA108_28 = input.LA(1);
                   	
                   	 
                   	// Saved for the Seek that undoes the rewind.
                   	int index108_28 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: first word "subpartition" fails this first branch and is caught by
                   	// the second, giving EXACT_NUM_LIT.
                   	if ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") ) ) { s = EQUALS_OP; }

                   	else if ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) { s = EXACT_NUM_LIT; }

                   	 
                   	// The stream goes back to the lookahead whichever word matched.
                   	input.Seek(index108_28);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Index 21 is another word-only state with the same two targets. A first word such
               	// as "range" gives -1 and the failure path.
               	case 21 : 
                   	int LA108_29 = input.LA(1);
                   	
                   	 
                   	// Records the lookahead position before the stream moves back to the mark.
                   	int index108_29 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// As in the other word-only states, the tests run at the rewound position and
                   	// read the decision's first token, not the lookahead.
                   	if ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") ) ) { s = EQUALS_OP; }

                   	else if ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) { s = EXACT_NUM_LIT; }

                   	 
                   	// Restores index108_29 so the failure path or the caller sees the lookahead.
                   	input.Seek(index108_29);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Index 22 follows index 0. Example: lookahead SQL92_RESERVED_EXISTS with first
               	// word "subpartition" gives 6.
               	case 22 : 
                   	int LA108_30 = input.LA(1);
                   	
                   	 
                   	// Kept for the Seek at the end of the case.
                   	int index108_30 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The fifteen branches map each lookahead type to its own target. The word
                   	// test only turns the whole state on or off.
                   	if ( (LA108_30 == PERIOD) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = EXCEPTION_KEYWORD; }

                   	else if ( (LA108_30 == REGULAR_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 4; }

                   	else if ( (LA108_30 == DELIMITED_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 5; }

                   	else if ( (LA108_30 == SQL92_RESERVED_EXISTS) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 6; }

                   	else if ( (LA108_30 == SQL92_RESERVED_DELETE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 7; }

                   	else if ( (LA108_30 == SQL92_RESERVED_CURSOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 8; }

                   	else if ( (LA108_30 == SQL92_RESERVED_PRIOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 9; }

                   	else if ( (LA108_30 == PLSQL_RESERVED_LOCK) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = B; }

                   	else if ( (LA108_30 == SQL92_RESERVED_CURRENT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BAD; }

                   	else if ( (LA108_30 == SQL92_RESERVED_TRUE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA108_30 == SQL92_RESERVED_FALSE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA108_30 == SQL92_RESERVED_EXCEPTION) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = C; }

                   	else if ( (LA108_30 == PLSQL_NON_RESERVED_PIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA108_30 == PLSQL_NON_RESERVED_UNPIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING; }

                   	else if ( (LA108_30 == SQL92_RESERVED_FETCH) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING_F; }

                   	 
                   	// Returns to the saved lookahead index.
                   	input.Seek(index108_30);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Index 23 is word-only. Example: first word "subpartition" gives EXACT_NUM_LIT.
               	case 23 : 
                   	int LA108_31 = input.LA(1);
                   	
                   	 
                   	// The position saved here lets the stream go back after the text of the marked
                   	// token is read.
                   	int index108_31 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// A "partition" match is returned right after Seek. Because of the else, the
                   	// second test is then never evaluated.
                   	if ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") ) ) { s = EQUALS_OP; }

                   	else if ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) { s = EXACT_NUM_LIT; }

                   	 
                   	// Undoes the rewind before any return.
                   	input.Seek(index108_31);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Index 24 has a third target set, again with fourteen types and no PERIOD branch.
               	// Example: lookahead REGULAR_ID with first word "partition" gives
               	// EXCLAMATION_OPERATOR_PART, and lookahead SQL92_RESERVED_FETCH with first word
               	// "subpartition" gives L.
               	case 24 : 
                   	int LA108_32 = input.LA(1);
                   	
                   	 
                   	// The lookahead index, saved before the stream returns to the mark.
                   	int index108_32 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The tested types match index 2's in the same order; only the targets differ.
                   	// The two states therefore accept exactly the same inputs but lead to
                   	// different next states. INTRODUCER here is a target value, not the token type
                   	// tested at index 9.
                   	if ( (LA108_32 == REGULAR_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = EXCLAMATION_OPERATOR_PART; }

                   	else if ( (LA108_32 == DELIMITED_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = F; }

                   	else if ( (LA108_32 == SQL92_RESERVED_EXISTS) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = FOR_NOTATION; }

                   	else if ( (LA108_32 == SQL92_RESERVED_DELETE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = G; }

                   	else if ( (LA108_32 == SQL92_RESERVED_CURSOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = GREATER_THAN_OP; }

                   	else if ( (LA108_32 == SQL92_RESERVED_PRIOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( (LA108_32 == PLSQL_RESERVED_LOCK) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = H; }

                   	else if ( (LA108_32 == SQL92_RESERVED_CURRENT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = HASH_SIGN; }

                   	else if ( (LA108_32 == SQL92_RESERVED_TRUE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = HEX_STRING_LIT; }

                   	else if ( (LA108_32 == SQL92_RESERVED_FALSE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = I; }

                   	else if ( (LA108_32 == SQL92_RESERVED_EXCEPTION) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = INTRODUCER; }

                   	else if ( (LA108_32 == PLSQL_NON_RESERVED_PIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = J; }

                   	else if ( (LA108_32 == PLSQL_NON_RESERVED_UNPIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = K; }

                   	else if ( (LA108_32 == SQL92_RESERVED_FETCH) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = L; }

                   	 
                   	// Restores index108_32, the position where LA108_32 was read, before either
                   	// returning or breaking.
                   	input.Seek(index108_32);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Index 25 has the PERIOD-last list. Example: lookahead SQL92_RESERVED_CURRENT
               	// with first word "partition" gives BAD.
               	case 25 : 
                   	int LA108_33 = input.LA(1);
                   	
                   	 
                   	// Saved for the Seek that follows the branch tests.
                   	int index108_33 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: lookahead REGULAR_ID with first word "subpartition" satisfies the
                   	// first branch at once and gives 4. The fourteen remaining branches are not
                   	// evaluated.
                   	if ( (LA108_33 == REGULAR_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 4; }

                   	else if ( (LA108_33 == DELIMITED_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 5; }

                   	else if ( (LA108_33 == SQL92_RESERVED_EXISTS) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 6; }

                   	else if ( (LA108_33 == SQL92_RESERVED_DELETE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 7; }

                   	else if ( (LA108_33 == SQL92_RESERVED_CURSOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 8; }

                   	else if ( (LA108_33 == SQL92_RESERVED_PRIOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 9; }

                   	else if ( (LA108_33 == PLSQL_RESERVED_LOCK) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = B; }

                   	else if ( (LA108_33 == SQL92_RESERVED_CURRENT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BAD; }

                   	else if ( (LA108_33 == SQL92_RESERVED_TRUE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA108_33 == SQL92_RESERVED_FALSE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA108_33 == SQL92_RESERVED_EXCEPTION) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = C; }

                   	else if ( (LA108_33 == PLSQL_NON_RESERVED_PIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA108_33 == PLSQL_NON_RESERVED_UNPIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING; }

                   	else if ( (LA108_33 == SQL92_RESERVED_FETCH) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING_F; }

                   	else if ( (LA108_33 == PERIOD) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = EXCEPTION_KEYWORD; }

                   	 
                   	// Moves the stream back to index108_33.
                   	input.Seek(index108_33);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Index 26 is word-only. Example: first word "partition" gives EQUALS_OP, and
               	// first word "subpartition" gives EXACT_NUM_LIT.
               	case 26 : 
                   	int LA108_34 = input.LA(1);
                   	
                   	 
                   	// The lookahead position, saved before the rewind.
                   	int index108_34 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The first test reads the text of LT(1), the token at the mark, not the
                   	// lookahead whose type LA108_34 holds.
                   	if ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") ) ) { s = EQUALS_OP; }

                   	else if ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) { s = EXACT_NUM_LIT; }

                   	 
                   	// Seeks back so the chosen target applies from the lookahead.
                   	input.Seek(index108_34);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Index 27 follows index 0. Example: lookahead SQL92_RESERVED_TRUE with first word
               	// "partition" gives BINDVAR_QUESTION_MARK.
               	case 27 : 
                   	int LA108_36 = input.LA(1);
                   	
                   	 
                   	// Saved ahead of the rewind so the position can be restored.
                   	int index108_36 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: lookahead SQL92_RESERVED_TO is not among the fifteen types. It
                   	// fails on type in every branch and reaches the failure path without any text
                   	// being read.
                   	if ( (LA108_36 == PERIOD) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = EXCEPTION_KEYWORD; }

                   	else if ( (LA108_36 == REGULAR_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 4; }

                   	else if ( (LA108_36 == DELIMITED_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 5; }

                   	else if ( (LA108_36 == SQL92_RESERVED_EXISTS) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 6; }

                   	else if ( (LA108_36 == SQL92_RESERVED_DELETE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 7; }

                   	else if ( (LA108_36 == SQL92_RESERVED_CURSOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 8; }

                   	else if ( (LA108_36 == SQL92_RESERVED_PRIOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 9; }

                   	else if ( (LA108_36 == PLSQL_RESERVED_LOCK) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = B; }

                   	else if ( (LA108_36 == SQL92_RESERVED_CURRENT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BAD; }

                   	else if ( (LA108_36 == SQL92_RESERVED_TRUE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA108_36 == SQL92_RESERVED_FALSE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA108_36 == SQL92_RESERVED_EXCEPTION) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = C; }

                   	else if ( (LA108_36 == PLSQL_NON_RESERVED_PIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA108_36 == PLSQL_NON_RESERVED_UNPIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING; }

                   	else if ( (LA108_36 == SQL92_RESERVED_FETCH) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING_F; }

                   	 
                   	// Returns the stream to index108_36.
                   	input.Seek(index108_36);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Index 28 is word-only; its result depends only on the decision's first word.
               	case 28 : 
                   	int LA108_37 = input.LA(1);
                   	
                   	 
                   	// Keeps the lookahead position while the marked token is examined.
                   	int index108_37 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: first word "subpartition" fails here, passes the next test and
                   	// returns EXACT_NUM_LIT.
                   	if ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") ) ) { s = EQUALS_OP; }

                   	else if ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) { s = EXACT_NUM_LIT; }

                   	 
                   	// Restores the lookahead position before returning or breaking.
                   	input.Seek(index108_37);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Index 29 is word-only too. Example: first word "partition" gives EQUALS_OP.
               	case 29 : 
                   	int LA108_38 = input.LA(1);
                   	
                   	 
                   	// Saved before the stream returns to the mark.
                   	int index108_38 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// If equalsIgnoreCase reports false for both words, the break below hands
                   	// control to the failure path with s at -1.
                   	if ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") ) ) { s = EQUALS_OP; }

                   	else if ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) { s = EXACT_NUM_LIT; }

                   	 
                   	// Seeks back to index108_38.
                   	input.Seek(index108_38);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Index 30 follows index 0. Example: lookahead SQL92_RESERVED_CURSOR with first
               	// word "subpartition" gives 8.
               	case 30 : 
                   	int LA108_39 = input.LA(1);
                   	
                   	 
                   	// The lookahead index, captured for the Seek below.
                   	int index108_39 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: lookahead DELIMITED_ID with first word "partition" passes the
                   	// second branch's type and word tests and gives 5.
                   	if ( (LA108_39 == PERIOD) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = EXCEPTION_KEYWORD; }

                   	else if ( (LA108_39 == REGULAR_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 4; }

                   	else if ( (LA108_39 == DELIMITED_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 5; }

                   	else if ( (LA108_39 == SQL92_RESERVED_EXISTS) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 6; }

                   	else if ( (LA108_39 == SQL92_RESERVED_DELETE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 7; }

                   	else if ( (LA108_39 == SQL92_RESERVED_CURSOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 8; }

                   	else if ( (LA108_39 == SQL92_RESERVED_PRIOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 9; }

                   	else if ( (LA108_39 == PLSQL_RESERVED_LOCK) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = B; }

                   	else if ( (LA108_39 == SQL92_RESERVED_CURRENT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BAD; }

                   	else if ( (LA108_39 == SQL92_RESERVED_TRUE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA108_39 == SQL92_RESERVED_FALSE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA108_39 == SQL92_RESERVED_EXCEPTION) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = C; }

                   	else if ( (LA108_39 == PLSQL_NON_RESERVED_PIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA108_39 == PLSQL_NON_RESERVED_UNPIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING; }

                   	else if ( (LA108_39 == SQL92_RESERVED_FETCH) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING_F; }

                   	 
                   	// Puts the stream back at the lookahead.
                   	input.Seek(index108_39);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Index 31 follows index 0. Example: lookahead SQL92_RESERVED_PRIOR with first
               	// word "partition" gives 9.
               	case 31 : 
                   	int LA108_40 = input.LA(1);
                   	
                   	 
                   	// Saved so the rewind to the mark can be undone.
                   	int index108_40 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// As everywhere in this list, each branch joins a type test and a word test
                   	// with &&; both must be true for s to change.
                   	if ( (LA108_40 == PERIOD) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = EXCEPTION_KEYWORD; }

                   	else if ( (LA108_40 == REGULAR_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 4; }

                   	else if ( (LA108_40 == DELIMITED_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 5; }

                   	else if ( (LA108_40 == SQL92_RESERVED_EXISTS) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 6; }

                   	else if ( (LA108_40 == SQL92_RESERVED_DELETE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 7; }

                   	else if ( (LA108_40 == SQL92_RESERVED_CURSOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 8; }

                   	else if ( (LA108_40 == SQL92_RESERVED_PRIOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 9; }

                   	else if ( (LA108_40 == PLSQL_RESERVED_LOCK) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = B; }

                   	else if ( (LA108_40 == SQL92_RESERVED_CURRENT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BAD; }

                   	else if ( (LA108_40 == SQL92_RESERVED_TRUE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA108_40 == SQL92_RESERVED_FALSE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA108_40 == SQL92_RESERVED_EXCEPTION) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = C; }

                   	else if ( (LA108_40 == PLSQL_NON_RESERVED_PIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA108_40 == PLSQL_NON_RESERVED_UNPIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING; }

                   	else if ( (LA108_40 == SQL92_RESERVED_FETCH) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING_F; }

                   	 
                   	// Returns to index108_40 before leaving the case.
                   	input.Seek(index108_40);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Index 32 follows index 0. Example: lookahead PLSQL_RESERVED_LOCK with first word
               	// "subpartition" gives B.
               	case 32 : 
                   	int LA108_41 = input.LA(1);
                   	
                   	 
                   	// Records the lookahead position before the rewind.
                   	int index108_41 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: lookahead PERIOD on a decision that began on "partition" gives
                   	// EXCEPTION_KEYWORD, which is returned right after Seek.
                   	if ( (LA108_41 == PERIOD) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = EXCEPTION_KEYWORD; }

                   	else if ( (LA108_41 == REGULAR_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 4; }

                   	else if ( (LA108_41 == DELIMITED_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 5; }

                   	else if ( (LA108_41 == SQL92_RESERVED_EXISTS) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 6; }

                   	else if ( (LA108_41 == SQL92_RESERVED_DELETE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 7; }

                   	else if ( (LA108_41 == SQL92_RESERVED_CURSOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 8; }

                   	else if ( (LA108_41 == SQL92_RESERVED_PRIOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 9; }

                   	else if ( (LA108_41 == PLSQL_RESERVED_LOCK) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = B; }

                   	else if ( (LA108_41 == SQL92_RESERVED_CURRENT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BAD; }

                   	else if ( (LA108_41 == SQL92_RESERVED_TRUE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA108_41 == SQL92_RESERVED_FALSE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA108_41 == SQL92_RESERVED_EXCEPTION) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = C; }

                   	else if ( (LA108_41 == PLSQL_NON_RESERVED_PIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA108_41 == PLSQL_NON_RESERVED_UNPIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING; }

                   	else if ( (LA108_41 == SQL92_RESERVED_FETCH) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING_F; }

                   	 
                   	// Restores the stream to index108_41.
                   	input.Seek(index108_41);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Index 33 has the PERIOD-last list. Example: lookahead SQL92_RESERVED_EXCEPTION
               	// with first word "subpartition" gives C.
               	case 33 : 
                   	int LA108_42 = input.LA(1);
                   	
                   	 
                   	// Saved so that Seek can return to the lookahead.
                   	int index108_42 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: lookahead PERIOD with first word "partition" fails fourteen type
                   	// tests before the last branch sets EXCEPTION_KEYWORD.
                   	if ( (LA108_42 == REGULAR_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 4; }

                   	else if ( (LA108_42 == DELIMITED_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 5; }

                   	else if ( (LA108_42 == SQL92_RESERVED_EXISTS) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 6; }

                   	else if ( (LA108_42 == SQL92_RESERVED_DELETE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 7; }

                   	else if ( (LA108_42 == SQL92_RESERVED_CURSOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 8; }

                   	else if ( (LA108_42 == SQL92_RESERVED_PRIOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 9; }

                   	else if ( (LA108_42 == PLSQL_RESERVED_LOCK) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = B; }

                   	else if ( (LA108_42 == SQL92_RESERVED_CURRENT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BAD; }

                   	else if ( (LA108_42 == SQL92_RESERVED_TRUE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA108_42 == SQL92_RESERVED_FALSE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA108_42 == SQL92_RESERVED_EXCEPTION) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = C; }

                   	else if ( (LA108_42 == PLSQL_NON_RESERVED_PIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA108_42 == PLSQL_NON_RESERVED_UNPIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING; }

                   	else if ( (LA108_42 == SQL92_RESERVED_FETCH) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING_F; }

                   	else if ( (LA108_42 == PERIOD) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = EXCEPTION_KEYWORD; }

                   	 
                   	// Seeks back to index108_42.
                   	input.Seek(index108_42);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Index 34 follows index 0. Example: lookahead PLSQL_NON_RESERVED_PIVOT with first
               	// word "partition" gives CARRET_OPERATOR_PART.
               	case 34 : 
                   	int LA108_43 = input.LA(1);
                   	
                   	 
                   	// The lookahead index, saved before Rewind moves the stream.
                   	int index108_43 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: lookahead SQL92_RESERVED_FETCH with a first word that is neither
                   	// accepted word reaches its own branch, fails the word test and leaves s at
                   	// -1.
                   	if ( (LA108_43 == PERIOD) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = EXCEPTION_KEYWORD; }

                   	else if ( (LA108_43 == REGULAR_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 4; }

                   	else if ( (LA108_43 == DELIMITED_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 5; }

                   	else if ( (LA108_43 == SQL92_RESERVED_EXISTS) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 6; }

                   	else if ( (LA108_43 == SQL92_RESERVED_DELETE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 7; }

                   	else if ( (LA108_43 == SQL92_RESERVED_CURSOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 8; }

                   	else if ( (LA108_43 == SQL92_RESERVED_PRIOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 9; }

                   	else if ( (LA108_43 == PLSQL_RESERVED_LOCK) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = B; }

                   	else if ( (LA108_43 == SQL92_RESERVED_CURRENT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BAD; }

                   	else if ( (LA108_43 == SQL92_RESERVED_TRUE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA108_43 == SQL92_RESERVED_FALSE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA108_43 == SQL92_RESERVED_EXCEPTION) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = C; }

                   	else if ( (LA108_43 == PLSQL_NON_RESERVED_PIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA108_43 == PLSQL_NON_RESERVED_UNPIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING; }

                   	else if ( (LA108_43 == SQL92_RESERVED_FETCH) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING_F; }

                   	 
                   	// Returns the stream to index108_43.
                   	input.Seek(index108_43);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Index 35 has the PERIOD-last list. Example: lookahead PLSQL_NON_RESERVED_UNPIVOT
               	// with first word "subpartition" gives CHAR_STRING.
               	case 35 : 
                   	int LA108_44 = input.LA(1);
                   	
                   	 
                   	// Saved for the Seek after the branch tests.
                   	int index108_44 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: lookahead INTRODUCER is tested by no branch here, so the chain ends
                   	// with s at -1 and no text read.
                   	if ( (LA108_44 == REGULAR_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 4; }

                   	else if ( (LA108_44 == DELIMITED_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 5; }

                   	else if ( (LA108_44 == SQL92_RESERVED_EXISTS) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 6; }

                   	else if ( (LA108_44 == SQL92_RESERVED_DELETE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 7; }

                   	else if ( (LA108_44 == SQL92_RESERVED_CURSOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 8; }

                   	else if ( (LA108_44 == SQL92_RESERVED_PRIOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 9; }

                   	else if ( (LA108_44 == PLSQL_RESERVED_LOCK) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = B; }

                   	else if ( (LA108_44 == SQL92_RESERVED_CURRENT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BAD; }

                   	else if ( (LA108_44 == SQL92_RESERVED_TRUE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA108_44 == SQL92_RESERVED_FALSE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA108_44 == SQL92_RESERVED_EXCEPTION) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = C; }

                   	else if ( (LA108_44 == PLSQL_NON_RESERVED_PIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA108_44 == PLSQL_NON_RESERVED_UNPIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING; }

                   	else if ( (LA108_44 == SQL92_RESERVED_FETCH) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING_F; }

                   	else if ( (LA108_44 == PERIOD) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = EXCEPTION_KEYWORD; }

                   	 
                   	// Restores the lookahead position.
                   	input.Seek(index108_44);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Index 36 has the PERIOD-last list. Example: lookahead SQL92_RESERVED_FALSE with
               	// first word "partition" gives BIT_STRING_LIT.
               	case 36 : 
                   	int LA108_45 = input.LA(1);
                   	
                   	 
                   	// Captured before the rewind so the position can be restored.
                   	int index108_45 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: lookahead DELIMITED_ID with first word "subpartition" gives 5 from
                   	// the second branch.
                   	if ( (LA108_45 == REGULAR_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 4; }

                   	else if ( (LA108_45 == DELIMITED_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 5; }

                   	else if ( (LA108_45 == SQL92_RESERVED_EXISTS) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 6; }

                   	else if ( (LA108_45 == SQL92_RESERVED_DELETE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 7; }

                   	else if ( (LA108_45 == SQL92_RESERVED_CURSOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 8; }

                   	else if ( (LA108_45 == SQL92_RESERVED_PRIOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 9; }

                   	else if ( (LA108_45 == PLSQL_RESERVED_LOCK) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = B; }

                   	else if ( (LA108_45 == SQL92_RESERVED_CURRENT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BAD; }

                   	else if ( (LA108_45 == SQL92_RESERVED_TRUE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA108_45 == SQL92_RESERVED_FALSE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA108_45 == SQL92_RESERVED_EXCEPTION) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = C; }

                   	else if ( (LA108_45 == PLSQL_NON_RESERVED_PIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA108_45 == PLSQL_NON_RESERVED_UNPIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING; }

                   	else if ( (LA108_45 == SQL92_RESERVED_FETCH) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING_F; }

                   	else if ( (LA108_45 == PERIOD) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = EXCEPTION_KEYWORD; }

                   	 
                   	// Seeks back to index108_45.
                   	input.Seek(index108_45);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Index 37 is word-only. Example: first word "partition" gives EQUALS_OP.
               	case 37 : 
                   	int LA108_46 = input.LA(1);
                   	
                   	 
                   	// Saved to undo the rewind once the word has been read.
                   	int index108_46 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: first word "subpartition" skips this branch and returns
                   	// EXACT_NUM_LIT from the next.
                   	if ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") ) ) { s = EQUALS_OP; }

                   	else if ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) { s = EXACT_NUM_LIT; }

                   	 
                   	// Restores the stream before the method returns.
                   	input.Seek(index108_46);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Index 38 is word-only with the same two targets. A first word that matches
               	// neither gives -1.
               	case 38 : 
                   	int LA108_47 = input.LA(1);
                   	
                   	 
                   	// The lookahead position, kept while the marked token is examined.
                   	int index108_47 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The result depends only on the marked token's text; whatever sits at the
                   	// lookahead does not change it.
                   	if ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") ) ) { s = EQUALS_OP; }

                   	else if ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) { s = EXACT_NUM_LIT; }

                   	 
                   	// Seeks back to index108_47.
                   	input.Seek(index108_47);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Index 39 follows index 0. Example: lookahead SQL92_RESERVED_DELETE with first
               	// word "partition" gives 7.
               	case 39 : 
                   	int LA108_48 = input.LA(1);
                   	
                   	 
                   	// Saved before the stream moves to the mark.
                   	int index108_48 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: lookahead PERIOD with first word "subpartition" gives
                   	// EXCEPTION_KEYWORD from this first branch.
                   	if ( (LA108_48 == PERIOD) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = EXCEPTION_KEYWORD; }

                   	else if ( (LA108_48 == REGULAR_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 4; }

                   	else if ( (LA108_48 == DELIMITED_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 5; }

                   	else if ( (LA108_48 == SQL92_RESERVED_EXISTS) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 6; }

                   	else if ( (LA108_48 == SQL92_RESERVED_DELETE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 7; }

                   	else if ( (LA108_48 == SQL92_RESERVED_CURSOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 8; }

                   	else if ( (LA108_48 == SQL92_RESERVED_PRIOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 9; }

                   	else if ( (LA108_48 == PLSQL_RESERVED_LOCK) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = B; }

                   	else if ( (LA108_48 == SQL92_RESERVED_CURRENT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BAD; }

                   	else if ( (LA108_48 == SQL92_RESERVED_TRUE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA108_48 == SQL92_RESERVED_FALSE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA108_48 == SQL92_RESERVED_EXCEPTION) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = C; }

                   	else if ( (LA108_48 == PLSQL_NON_RESERVED_PIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA108_48 == PLSQL_NON_RESERVED_UNPIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING; }

                   	else if ( (LA108_48 == SQL92_RESERVED_FETCH) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING_F; }

                   	 
                   	// Returns the stream to index108_48.
                   	input.Seek(index108_48);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Index 40 is word-only. Example: first word "subpartition" gives EXACT_NUM_LIT.
               	case 40 : 
                   	int LA108_49 = input.LA(1);
                   	
                   	 
                   	// The lookahead index, for the Seek below.
                   	int index108_49 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: first word "partition" matches here, giving EQUALS_OP, and the
                   	// "subpartition" test is skipped.
                   	if ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") ) ) { s = EQUALS_OP; }

                   	else if ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) { s = EXACT_NUM_LIT; }

                   	 
                   	// Restores the lookahead position.
                   	input.Seek(index108_49);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Index 41 has the PERIOD-last list. Example: lookahead SQL92_RESERVED_CURSOR with
               	// first word "subpartition" gives 8.
               	case 41 : 
                   	int LA108_50 = input.LA(1);
                   	
                   	 
                   	// Captured ahead of the rewind.
                   	int index108_50 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: lookahead REGULAR_ID with first word "partition" gives 4 from this
                   	// first branch.
                   	if ( (LA108_50 == REGULAR_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 4; }

                   	else if ( (LA108_50 == DELIMITED_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 5; }

                   	else if ( (LA108_50 == SQL92_RESERVED_EXISTS) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 6; }

                   	else if ( (LA108_50 == SQL92_RESERVED_DELETE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 7; }

                   	else if ( (LA108_50 == SQL92_RESERVED_CURSOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 8; }

                   	else if ( (LA108_50 == SQL92_RESERVED_PRIOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 9; }

                   	else if ( (LA108_50 == PLSQL_RESERVED_LOCK) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = B; }

                   	else if ( (LA108_50 == SQL92_RESERVED_CURRENT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BAD; }

                   	else if ( (LA108_50 == SQL92_RESERVED_TRUE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA108_50 == SQL92_RESERVED_FALSE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA108_50 == SQL92_RESERVED_EXCEPTION) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = C; }

                   	else if ( (LA108_50 == PLSQL_NON_RESERVED_PIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA108_50 == PLSQL_NON_RESERVED_UNPIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING; }

                   	else if ( (LA108_50 == SQL92_RESERVED_FETCH) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING_F; }

                   	else if ( (LA108_50 == PERIOD) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = EXCEPTION_KEYWORD; }

                   	 
                   	// Seeks back to index108_50.
                   	input.Seek(index108_50);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Index 42 has the PERIOD-last list. Example: lookahead SQL92_RESERVED_PRIOR with
               	// first word "subpartition" gives 9.
               	case 42 : 
                   	int LA108_51 = input.LA(1);
                   	
                   	 
                   	// The lookahead index, saved before Rewind.
                   	int index108_51 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: lookahead SQL92_RESERVED_TO is tested by no branch, so s stays -1
                   	// and the failure path follows.
                   	if ( (LA108_51 == REGULAR_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 4; }

                   	else if ( (LA108_51 == DELIMITED_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 5; }

                   	else if ( (LA108_51 == SQL92_RESERVED_EXISTS) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 6; }

                   	else if ( (LA108_51 == SQL92_RESERVED_DELETE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 7; }

                   	else if ( (LA108_51 == SQL92_RESERVED_CURSOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 8; }

                   	else if ( (LA108_51 == SQL92_RESERVED_PRIOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 9; }

                   	else if ( (LA108_51 == PLSQL_RESERVED_LOCK) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = B; }

                   	else if ( (LA108_51 == SQL92_RESERVED_CURRENT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BAD; }

                   	else if ( (LA108_51 == SQL92_RESERVED_TRUE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA108_51 == SQL92_RESERVED_FALSE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA108_51 == SQL92_RESERVED_EXCEPTION) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = C; }

                   	else if ( (LA108_51 == PLSQL_NON_RESERVED_PIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA108_51 == PLSQL_NON_RESERVED_UNPIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING; }

                   	else if ( (LA108_51 == SQL92_RESERVED_FETCH) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING_F; }

                   	else if ( (LA108_51 == PERIOD) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = EXCEPTION_KEYWORD; }

                   	 
                   	// Restores the stream to index108_51.
                   	input.Seek(index108_51);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Index 43 is word-only. Example: first word "partition" gives EQUALS_OP; any word
               	// other than the two gives -1.
               	case 43 : 
                   	int LA108_52 = input.LA(1);
                   	
                   	 
                   	// Saved so the rewind can be undone.
                   	int index108_52 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Each word is matched by its own branch, so the two words lead to different
                   	// next states.
                   	if ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") ) ) { s = EQUALS_OP; }

                   	else if ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) { s = EXACT_NUM_LIT; }

                   	 
                   	// Returns to the lookahead before returning or breaking.
                   	input.Seek(index108_52);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Index 44 has the PERIOD-last list. Example: lookahead PLSQL_RESERVED_LOCK with
               	// first word "partition" gives B.
               	case 44 : 
                   	int LA108_54 = input.LA(1);
                   	
                   	 
                   	// The lookahead position, captured before the stream moves.
                   	int index108_54 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: lookahead SQL92_RESERVED_TRUE with first word "subpartition" gives
                   	// BINDVAR_QUESTION_MARK.
                   	if ( (LA108_54 == REGULAR_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 4; }

                   	else if ( (LA108_54 == DELIMITED_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 5; }

                   	else if ( (LA108_54 == SQL92_RESERVED_EXISTS) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 6; }

                   	else if ( (LA108_54 == SQL92_RESERVED_DELETE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 7; }

                   	else if ( (LA108_54 == SQL92_RESERVED_CURSOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 8; }

                   	else if ( (LA108_54 == SQL92_RESERVED_PRIOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 9; }

                   	else if ( (LA108_54 == PLSQL_RESERVED_LOCK) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = B; }

                   	else if ( (LA108_54 == SQL92_RESERVED_CURRENT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BAD; }

                   	else if ( (LA108_54 == SQL92_RESERVED_TRUE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA108_54 == SQL92_RESERVED_FALSE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA108_54 == SQL92_RESERVED_EXCEPTION) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = C; }

                   	else if ( (LA108_54 == PLSQL_NON_RESERVED_PIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA108_54 == PLSQL_NON_RESERVED_UNPIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING; }

                   	else if ( (LA108_54 == SQL92_RESERVED_FETCH) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING_F; }

                   	else if ( (LA108_54 == PERIOD) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = EXCEPTION_KEYWORD; }

                   	 
                   	// Seeks back to index108_54.
                   	input.Seek(index108_54);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Index 45, the last handled index, has the PERIOD-last list. Example: lookahead
               	// PLSQL_NON_RESERVED_UNPIVOT with first word "partition" gives CHAR_STRING. Any
               	// index above 45 has no case and goes straight to the failure path.
               	case 45 : 
                   	int LA108_58 = input.LA(1);
                   	
                   	 
                   	// Saved before the rewind.
                   	int index108_58 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Example: lookahead REGULAR_ID with first word "subpartition" gives 4 from
                   	// this first branch.
                   	if ( (LA108_58 == REGULAR_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 4; }

                   	else if ( (LA108_58 == DELIMITED_ID) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 5; }

                   	else if ( (LA108_58 == SQL92_RESERVED_EXISTS) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 6; }

                   	else if ( (LA108_58 == SQL92_RESERVED_DELETE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 7; }

                   	else if ( (LA108_58 == SQL92_RESERVED_CURSOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 8; }

                   	else if ( (LA108_58 == SQL92_RESERVED_PRIOR) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = 9; }

                   	else if ( (LA108_58 == PLSQL_RESERVED_LOCK) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = B; }

                   	else if ( (LA108_58 == SQL92_RESERVED_CURRENT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BAD; }

                   	else if ( (LA108_58 == SQL92_RESERVED_TRUE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA108_58 == SQL92_RESERVED_FALSE) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA108_58 == SQL92_RESERVED_EXCEPTION) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = C; }

                   	else if ( (LA108_58 == PLSQL_NON_RESERVED_PIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA108_58 == PLSQL_NON_RESERVED_UNPIVOT) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING; }

                   	else if ( (LA108_58 == SQL92_RESERVED_FETCH) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = CHAR_STRING_F; }

                   	else if ( (LA108_58 == PERIOD) && ( ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") ) ) ) { s = EXCEPTION_KEYWORD; }

                   	 
                   	// Restores index108_58; on failure, the code after the switch then sees the
                   	// stream at the lookahead.
                   	input.Seek(index108_58);
                   	if ( s >= 0 ) return s;
                   	break;
        }
        // While backtracking, a failed prediction is not an error: state.failed is set and -1 is
        // returned, so the enclosing speculative parse can give up and try another route. Throwing
        // here would break out of the speculation instead. Example: at backtracking depth 1, index
        // 3 with lookahead PERIOD matches no branch and returns -1 with state.failed set.
        if (state.backtracking > 0) {state.failed = true; return -1;}
        // Outside backtracking, the stalled prediction becomes a NoViableAltException. It is built
        // from the DFA's Description, the SQL92_RESERVED_CASE constant in the decision-number
        // position, the original state _s and the stream. For indexes 0 to 45, Seek has already
        // put the stream back at the lookahead; for any other index the stream was never moved.
        NoViableAltException nvae108 =
            new NoViableAltException(dfa.Description, SQL92_RESERVED_CASE, _s, input);
        // Passes the exception to the DFA's Error hook before it is thrown, so any handling the
        // DFA defines runs first.
        dfa.Error(nvae108);
        // The throw ends the method without a state number, so a caller outside backtracking never
        // receives -1 from this path.
        throw nvae108;
    }
}
}
