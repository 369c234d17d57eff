/*
 * Chooses the next state of a prediction for decision 301 in cases where token types alone cannot
 * settle the choice. Each call first records the type of the token the scan has reached. It then
 * rewinds the stream to the mark where the decision began and tests the text of that marked token
 * against keywords such as varray, tablespace, lob, storage, logging or pctfree. Finally it seeks
 * back to the scan position and returns the next state. Every case follows this same read, rewind,
 * test and seek order, so the stream never moves from where the prediction left it. When no branch
 * fits, the method either flags a failed backtrack with -1 or reports and throws a
 * NoViableAltException.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
	using System.Collections.Generic;
	using Antlr.Runtime;
	using Stack = System.Collections.Generic.Stack<object>;
	using IList		= System.Collections.IList;
	using ArrayList = System.Collections.ArrayList;
	
	using Antlr.Runtime.Tree;
public partial class PLSQLALLV1Parser : BaseParser
{
    /// <summary>
    /// The method receives a special-state number in s and the stream being predicted over, and
    /// returns the state the prediction moves to next. The switch value only selects which block of
    /// tests runs. Within a block the conditions are tried top to bottom and the first true one
    /// wins. Most blocks pair one token type with one target, so the text test is usually what
    /// rejects a path. No token is consumed: the method only peeks with LA and LT and moves the
    /// position with Rewind and Seek.
    /// </summary>
    private int SpecialStateTransition301(DFA dfa, int s, IIntStream _input) //DFA301
    { 
    	// The cast is needed because LT, which the text tests rely on, belongs to ITokenStream and
    	// not to the IIntStream the DFA passes in. Any stream that is not a token stream fails at
    	// this cast with an InvalidCastException.
    	ITokenStream input = (ITokenStream)_input;
    	// _s keeps the entry state because s is reset to -1 in every case and then overwritten
    	// with the chosen target. The error path reports _s, so a call entered with s = 28 that
    	// matches nothing still names state 28 in the exception.
    	int _s = s;
        // States 0 to 64 have cases. Any other value skips the switch and goes straight to the
        // backtracking check and the exception at the end.
        switch ( s )
        {
               	// State 0 splits on the current token type into many targets. Only REGULAR_ID goes
               	// to state 4 without a text test. Every other branch also demands particular text
               	// on the marked token: storage parameter names, logging keywords, lob or storage,
               	// varray or tablespace, clustering, or disable and enable. A token whose type
               	// matches but whose marked text does not is treated as if its type had not matched
               	// at all.
               	case 0 : 
                   	// The type is read first, at the current scan position. After Rewind, LA(1)
                   	// would describe the marked token instead, and every type test below would
                   	// compare the wrong token.
                   	int LA301_0 = input.LA(1);
                   	 
                   	// Saving the index lets Seek return the stream to exactly this position after
                   	// the text tests. Without it, the stream would stay at the mark and the DFA
                   	// would read the same tokens again on its next step.
                   	int index301_0 = input.Index;
                   	// Rewind returns to the most recent mark, so each LT(1) in the conditions
                   	// yields the token where this prediction began. The conditions therefore mix
                   	// two positions: LA301_0 is the type of the current token, while getText reads
                   	// the marked one.
                   	input.Rewind();
                   	// -1 means that no condition has held yet. The entry state is already safe in
                   	// _s for error reporting.
                   	s = -1;
                   	// Worked cases: LEFT_PAREN with marked text storage gives 6. INTRODUCER with
                   	// marked text tablespace gives 7. SQL92_RESERVED_BY with marked text
                   	// clustering gives COMMA. Type 135, 192 or SQL92_RESERVED_UNIQUE with marked
                   	// text enable gives COMMENT. UNSIGNED_INTEGER with marked text pctfree gives
                   	// 3. The terminator group (EOF, SEMICOLON, SOLIDUS, COMPRESS, NOCOMPRESS)
                   	// passes only with monitoring, logging, nologging or filesystem_like_logging.
                   	// LEFT_PAREN with marked text tablespace has no branch and leaves s at -1.
                   	if ( ((LA301_0 == 6 || LA301_0 == 33 || LA301_0 == UNSIGNED_INTEGER) && (input.LT(1).getText().equalsIgnoreCase("pctused")||input.LT(1).getText().equalsIgnoreCase("id")||input.LT(1).getText().equalsIgnoreCase("initrans")||input.LT(1).getText().equalsIgnoreCase("pctthreshold")||input.LT(1).getText().equalsIgnoreCase("pctfree")||input.LT(1).getText().equalsIgnoreCase("maxtrans"))) ) { s = 3; }

                   	else if ( (LA301_0 == REGULAR_ID) ) { s = 4; }

                   	else if ( ((LA301_0 == EOF || LA301_0 == PLSQL_RESERVED_COMPRESS || LA301_0 == PLSQL_RESERVED_NOCOMPRESS || LA301_0 == SEMICOLON || LA301_0 == SOLIDUS) && (input.LT(1).getText().equalsIgnoreCase("monitoring")||input.LT(1).getText().equalsIgnoreCase("logging")||input.LT(1).getText().equalsIgnoreCase("nologging")||input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging"))) ) { s = 5; }

                   	else if ( (LA301_0 == LEFT_PAREN && (input.LT(1).getText().equalsIgnoreCase("lob")||input.LT(1).getText().equalsIgnoreCase("storage"))) ) { s = 6; }

                   	else if ( (LA301_0 == INTRODUCER && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 7; }

                   	else if ( (LA301_0 == DELIMITED_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 8; }

                   	else if ( (LA301_0 == SQL92_RESERVED_EXISTS && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 9; }

                   	else if ( (LA301_0 == SQL92_RESERVED_DELETE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = B; }

                   	else if ( (LA301_0 == SQL92_RESERVED_CURSOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BAD; }

                   	else if ( (LA301_0 == SQL92_RESERVED_PRIOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA301_0 == PLSQL_RESERVED_LOCK && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA301_0 == SQL92_RESERVED_CURRENT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = C; }

                   	else if ( (LA301_0 == SQL92_RESERVED_TRUE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA301_0 == SQL92_RESERVED_FALSE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING; }

                   	else if ( (LA301_0 == SQL92_RESERVED_EXCEPTION && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_F; }

                   	else if ( (LA301_0 == PLSQL_NON_RESERVED_PIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL; }

                   	else if ( (LA301_0 == PLSQL_NON_RESERVED_UNPIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL_F; }

                   	else if ( (LA301_0 == SQL92_RESERVED_FETCH && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = COLON; }

                   	else if ( (LA301_0 == SQL92_RESERVED_BY && input.LT(1).getText().equalsIgnoreCase("clustering")) ) { s = COMMA; }

                   	else if ( ((LA301_0 == 135 || LA301_0 == 192 || LA301_0 == SQL92_RESERVED_UNIQUE) && (input.LT(1).getText().equalsIgnoreCase("disable")||input.LT(1).getText().equalsIgnoreCase("enable"))) ) { s = COMMENT; }

                   	 
                   	// The position saved before Rewind is restored on every path, including the
                   	// one that falls through with -1. The stream is therefore never left at the
                   	// mark, whether or not a branch matched.
                   	input.Seek(index301_0);
                   	// Any value of 0 or more is the next state and is returned at once. Targets
                   	// are either literal numbers such as 3 and 9 or the values of named constants
                   	// such as B, COMMA or COMMENT, and the caller uses each only as a state
                   	// number.
                   	if ( s >= 0 ) return s;
                   	// This is reached only with s still at -1. break leaves the switch and hands
                   	// control to the backtracking check and the exception after it.
                   	break;
               	// State 1 accepts only PERIOD and identifier-like token types, and every branch
               	// requires the marked token to read varray or tablespace. With any other marked
               	// text the state fails. Once the text test passes, the token type alone picks the
               	// next state, because each type in the list has its own target.
               	case 1 : 
                   	int LA301_1 = input.LA(1);
                   	 
                   	int index301_1 = input.Index;
                   	// Rewind does not drop the mark. Every state visited during this decision
                   	// therefore rewinds to the same marked token, and a path that passes through
                   	// several states tests the same keyword each time.
                   	input.Rewind();
                   	s = -1;
                   	// Worked cases: PERIOD after a marked tablespace gives INTRODUCER, REGULAR_ID
                   	// gives J, DELIMITED_ID gives the literal 8, and SQL92_RESERVED_FETCH gives
                   	// COLON. A REGULAR_ID after a marked lob matches nothing because the text test
                   	// fails, and s stays -1.
                   	if ( (LA301_1 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = INTRODUCER; }

                   	else if ( (LA301_1 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = J; }

                   	else if ( (LA301_1 == DELIMITED_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 8; }

                   	else if ( (LA301_1 == SQL92_RESERVED_EXISTS && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 9; }

                   	else if ( (LA301_1 == SQL92_RESERVED_DELETE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = B; }

                   	else if ( (LA301_1 == SQL92_RESERVED_CURSOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BAD; }

                   	else if ( (LA301_1 == SQL92_RESERVED_PRIOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA301_1 == PLSQL_RESERVED_LOCK && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA301_1 == SQL92_RESERVED_CURRENT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = C; }

                   	else if ( (LA301_1 == SQL92_RESERVED_TRUE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA301_1 == SQL92_RESERVED_FALSE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING; }

                   	else if ( (LA301_1 == SQL92_RESERVED_EXCEPTION && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_F; }

                   	else if ( (LA301_1 == PLSQL_NON_RESERVED_PIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL; }

                   	else if ( (LA301_1 == PLSQL_NON_RESERVED_UNPIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL_F; }

                   	else if ( (LA301_1 == SQL92_RESERVED_FETCH && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = COLON; }

                   	 
                   	// Seek runs whether or not a branch matched. A failing state therefore leaves
                   	// the stream exactly as it was on entry when control reaches the backtracking
                   	// check or the exception.
                   	input.Seek(index301_1);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 2 has the same fifteen branches and targets as state 1, in the same order.
               	// The lists are separate code, so an edit to one changes only that state's
               	// behavior.
               	case 2 : 
                   	int LA301_2 = input.LA(1);
                   	 
                   	int index301_2 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// SQL92_RESERVED_EXISTS after a marked varray goes to 9, and
                   	// SQL92_RESERVED_TRUE goes to CARRET_OPERATOR_PART. A terminator such as
                   	// SEMICOLON has no branch here and ends in -1 even when the marked text is
                   	// tablespace.
                   	if ( (LA301_2 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = INTRODUCER; }

                   	else if ( (LA301_2 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = J; }

                   	else if ( (LA301_2 == DELIMITED_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 8; }

                   	else if ( (LA301_2 == SQL92_RESERVED_EXISTS && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 9; }

                   	else if ( (LA301_2 == SQL92_RESERVED_DELETE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = B; }

                   	else if ( (LA301_2 == SQL92_RESERVED_CURSOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BAD; }

                   	else if ( (LA301_2 == SQL92_RESERVED_PRIOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA301_2 == PLSQL_RESERVED_LOCK && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA301_2 == SQL92_RESERVED_CURRENT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = C; }

                   	else if ( (LA301_2 == SQL92_RESERVED_TRUE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA301_2 == SQL92_RESERVED_FALSE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING; }

                   	else if ( (LA301_2 == SQL92_RESERVED_EXCEPTION && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_F; }

                   	else if ( (LA301_2 == PLSQL_NON_RESERVED_PIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL; }

                   	else if ( (LA301_2 == PLSQL_NON_RESERVED_UNPIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL_F; }

                   	else if ( (LA301_2 == SQL92_RESERVED_FETCH && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = COLON; }

                   	 
                   	input.Seek(index301_2);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 3 tests the same identifier-like token types as state 1 but sends them to
               	// a different family of targets, from DELIMITED_ID_F and DOLLAR_SIGN through G.
               	// The same token type therefore leads elsewhere depending on which state the DFA
               	// is in. There is no PERIOD branch, so a PERIOD here always fails.
               	case 3 : 
                   	int LA301_3 = input.LA(1);
                   	 
                   	int index301_3 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// REGULAR_ID after a marked tablespace goes to the value of DELIMITED_ID_F,
                   	// where state 1 would give J. DELIMITED_ID goes to DOLLAR_SIGN and
                   	// SQL92_RESERVED_FETCH goes to G. Every branch still needs varray or
                   	// tablespace on the marked token.
                   	if ( (LA301_3 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = DELIMITED_ID_F; }

                   	else if ( (LA301_3 == DELIMITED_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = DOLLAR_SIGN; }

                   	else if ( (LA301_3 == SQL92_RESERVED_EXISTS && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = DOUBLE_ASTERISK; }

                   	else if ( (LA301_3 == SQL92_RESERVED_DELETE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = DOUBLE_AT_SIGN; }

                   	else if ( (LA301_3 == SQL92_RESERVED_CURSOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = DOUBLE_PERIOD; }

                   	else if ( (LA301_3 == SQL92_RESERVED_PRIOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = DQUOTE; }

                   	else if ( (LA301_3 == PLSQL_RESERVED_LOCK && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = E; }

                   	else if ( (LA301_3 == SQL92_RESERVED_CURRENT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = EQUALS_OP; }

                   	else if ( (LA301_3 == SQL92_RESERVED_TRUE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = EXACT_NUM_LIT; }

                   	else if ( (LA301_3 == SQL92_RESERVED_FALSE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = EXCEPTION_KEYWORD; }

                   	else if ( (LA301_3 == SQL92_RESERVED_EXCEPTION && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = EXCLAMATION_OPERATOR_PART; }

                   	else if ( (LA301_3 == PLSQL_NON_RESERVED_PIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = F; }

                   	else if ( (LA301_3 == PLSQL_NON_RESERVED_UNPIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = FOR_NOTATION; }

                   	else if ( (LA301_3 == SQL92_RESERVED_FETCH && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = G; }

                   	 
                   	// Seek changes only the position, not the mark. Whatever state the returned
                   	// value leads to can rewind to the same marked token again.
                   	input.Seek(index301_3);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 4 is one of the states that close a tablespace clause. Besides PERIOD and
               	// LEFT_PAREN, it looks for EOF, SEMICOLON, SOLIDUS, COMPRESS, NOCOMPRESS or
               	// another REGULAR_ID, and those all require the marked text tablespace. LEFT_PAREN
               	// passes only with varray.
               	case 4 : 
                   	int LA301_4 = input.LA(1);
                   	 
                   	int index301_4 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// COMPRESS is tested on its own before the combined list and goes to
                   	// GREATER_THAN_OR_EQUALS_OP. NOCOMPRESS, REGULAR_ID, SEMICOLON, SOLIDUS and
                   	// EOF go to the value of PLSQL_RESERVED_COMPRESS. With marked text tablespace,
                   	// SEMICOLON therefore gives PLSQL_RESERVED_COMPRESS and PERIOD gives
                   	// GREATER_THAN_OP. LEFT_PAREN gives H only with marked text varray.
                   	if ( (LA301_4 == PLSQL_RESERVED_COMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( ((LA301_4 == EOF || LA301_4 == PLSQL_RESERVED_NOCOMPRESS || LA301_4 == REGULAR_ID || LA301_4 == SEMICOLON || LA301_4 == SOLIDUS) && input.LT(1).getText().equalsIgnoreCase("tablespace")) ) { s = PLSQL_RESERVED_COMPRESS; }

                   	else if ( (LA301_4 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = GREATER_THAN_OP; }

                   	else if ( (LA301_4 == LEFT_PAREN && input.LT(1).getText().equalsIgnoreCase("varray")) ) { s = H; }

                   	 
                   	input.Seek(index301_4);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 5 differs from state 4 because COMPRESS sits inside the combined
               	// terminator list. COMPRESS and the other terminators share one target,
               	// GREATER_THAN_OR_EQUALS_OP, and the value of PLSQL_RESERVED_COMPRESS is never
               	// returned from this state.
               	case 5 : 
                   	int LA301_5 = input.LA(1);
                   	 
                   	int index301_5 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// PERIOD is tested first and accepts varray or tablespace, while the
                   	// terminator group accepts only tablespace. SEMICOLON after a marked varray
                   	// matches nothing and falls through to failure, whereas SEMICOLON after
                   	// tablespace gives GREATER_THAN_OR_EQUALS_OP.
                   	if ( (LA301_5 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = GREATER_THAN_OP; }

                   	else if ( ((LA301_5 == EOF || LA301_5 == PLSQL_RESERVED_COMPRESS || LA301_5 == PLSQL_RESERVED_NOCOMPRESS || LA301_5 == REGULAR_ID || LA301_5 == SEMICOLON || LA301_5 == SOLIDUS) && input.LT(1).getText().equalsIgnoreCase("tablespace")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( (LA301_5 == LEFT_PAREN && input.LT(1).getText().equalsIgnoreCase("varray")) ) { s = H; }

                   	 
                   	input.Seek(index301_5);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 6 has the same four branches as state 4, in the same order: COMPRESS apart
               	// from the other terminators, then the terminator list, then PERIOD, then
               	// LEFT_PAREN with varray.
               	case 6 : 
                   	int LA301_6 = input.LA(1);
                   	 
                   	int index301_6 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The narrower COMPRESS branch comes first, so a COMPRESS token never reaches
                   	// the combined list after it. With marked text tablespace, COMPRESS returns
                   	// GREATER_THAN_OR_EQUALS_OP and REGULAR_ID returns the value of
                   	// PLSQL_RESERVED_COMPRESS.
                   	if ( (LA301_6 == PLSQL_RESERVED_COMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( ((LA301_6 == EOF || LA301_6 == PLSQL_RESERVED_NOCOMPRESS || LA301_6 == REGULAR_ID || LA301_6 == SEMICOLON || LA301_6 == SOLIDUS) && input.LT(1).getText().equalsIgnoreCase("tablespace")) ) { s = PLSQL_RESERVED_COMPRESS; }

                   	else if ( (LA301_6 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = GREATER_THAN_OP; }

                   	else if ( (LA301_6 == LEFT_PAREN && input.LT(1).getText().equalsIgnoreCase("varray")) ) { s = H; }

                   	 
                   	input.Seek(index301_6);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 7 repeats state 1's varray-or-tablespace rules for PERIOD and the
               	// identifier types, target for target.
               	case 7 : 
                   	int LA301_7 = input.LA(1);
                   	 
                   	int index301_7 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// SQL92_RESERVED_CURSOR after a marked varray gives BAD, and
                   	// PLSQL_RESERVED_LOCK gives BIT_STRING_LIT. A type missing from the list, such
                   	// as RIGHT_PAREN, has no branch and leaves s at -1.
                   	if ( (LA301_7 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = INTRODUCER; }

                   	else if ( (LA301_7 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = J; }

                   	else if ( (LA301_7 == DELIMITED_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 8; }

                   	else if ( (LA301_7 == SQL92_RESERVED_EXISTS && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 9; }

                   	else if ( (LA301_7 == SQL92_RESERVED_DELETE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = B; }

                   	else if ( (LA301_7 == SQL92_RESERVED_CURSOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BAD; }

                   	else if ( (LA301_7 == SQL92_RESERVED_PRIOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA301_7 == PLSQL_RESERVED_LOCK && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA301_7 == SQL92_RESERVED_CURRENT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = C; }

                   	else if ( (LA301_7 == SQL92_RESERVED_TRUE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA301_7 == SQL92_RESERVED_FALSE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING; }

                   	else if ( (LA301_7 == SQL92_RESERVED_EXCEPTION && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_F; }

                   	else if ( (LA301_7 == PLSQL_NON_RESERVED_PIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL; }

                   	else if ( (LA301_7 == PLSQL_NON_RESERVED_UNPIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL_F; }

                   	else if ( (LA301_7 == SQL92_RESERVED_FETCH && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = COLON; }

                   	 
                   	input.Seek(index301_7);
                   	if ( s >= 0 ) return s;
                   	break;
               	// In state 8, a DELIMITED_ID sends the DFA back to state 8 itself. A run of
               	// DELIMITED_ID tokens keeps it here, each step repeating the same test, until a
               	// token of another type arrives.
               	case 8 : 
                   	int LA301_8 = input.LA(1);
                   	 
                   	int index301_8 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Rewind always returns to the same mark, so each pass through this loop
                   	// checks the same marked token. If it reads tablespace the loop continues; if
                   	// it reads anything else, the first DELIMITED_ID already fails. After the run,
                   	// a PERIOD gives INTRODUCER.
                   	if ( (LA301_8 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = INTRODUCER; }

                   	else if ( (LA301_8 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = J; }

                   	else if ( (LA301_8 == DELIMITED_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 8; }

                   	else if ( (LA301_8 == SQL92_RESERVED_EXISTS && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 9; }

                   	else if ( (LA301_8 == SQL92_RESERVED_DELETE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = B; }

                   	else if ( (LA301_8 == SQL92_RESERVED_CURSOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BAD; }

                   	else if ( (LA301_8 == SQL92_RESERVED_PRIOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA301_8 == PLSQL_RESERVED_LOCK && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA301_8 == SQL92_RESERVED_CURRENT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = C; }

                   	else if ( (LA301_8 == SQL92_RESERVED_TRUE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA301_8 == SQL92_RESERVED_FALSE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING; }

                   	else if ( (LA301_8 == SQL92_RESERVED_EXCEPTION && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_F; }

                   	else if ( (LA301_8 == PLSQL_NON_RESERVED_PIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL; }

                   	else if ( (LA301_8 == PLSQL_NON_RESERVED_UNPIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL_F; }

                   	else if ( (LA301_8 == SQL92_RESERVED_FETCH && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = COLON; }

                   	 
                   	input.Seek(index301_8);
                   	if ( s >= 0 ) return s;
                   	break;
               	// In state 9, SQL92_RESERVED_EXISTS returns 9. Repeated tokens of that type loop
               	// on this state the same way state 8 loops on DELIMITED_ID.
               	case 9 : 
                   	int LA301_9 = input.LA(1);
                   	 
                   	int index301_9 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Here PERIOD is the last branch rather than the first. The token-type tests
                   	// are disjoint, so the order does not change any result: PERIOD with marked
                   	// text varray still gives INTRODUCER, and SQL92_RESERVED_DELETE gives B.
                   	if ( (LA301_9 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = J; }

                   	else if ( (LA301_9 == DELIMITED_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 8; }

                   	else if ( (LA301_9 == SQL92_RESERVED_EXISTS && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 9; }

                   	else if ( (LA301_9 == SQL92_RESERVED_DELETE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = B; }

                   	else if ( (LA301_9 == SQL92_RESERVED_CURSOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BAD; }

                   	else if ( (LA301_9 == SQL92_RESERVED_PRIOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA301_9 == PLSQL_RESERVED_LOCK && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA301_9 == SQL92_RESERVED_CURRENT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = C; }

                   	else if ( (LA301_9 == SQL92_RESERVED_TRUE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA301_9 == SQL92_RESERVED_FALSE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING; }

                   	else if ( (LA301_9 == SQL92_RESERVED_EXCEPTION && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_F; }

                   	else if ( (LA301_9 == PLSQL_NON_RESERVED_PIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL; }

                   	else if ( (LA301_9 == PLSQL_NON_RESERVED_UNPIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL_F; }

                   	else if ( (LA301_9 == SQL92_RESERVED_FETCH && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = COLON; }

                   	else if ( (LA301_9 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = INTRODUCER; }

                   	 
                   	input.Seek(index301_9);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 10 has the same three branches as state 5: PERIOD, one combined terminator
               	// group that includes COMPRESS, and LEFT_PAREN with varray.
               	case 10 : 
                   	int LA301_10 = input.LA(1);
                   	 
                   	int index301_10 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// With marked text tablespace, NOCOMPRESS gives GREATER_THAN_OR_EQUALS_OP,
                   	// just as COMPRESS would. With marked text varray only PERIOD and LEFT_PAREN
                   	// can match: PERIOD gives GREATER_THAN_OP and LEFT_PAREN gives H.
                   	if ( (LA301_10 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = GREATER_THAN_OP; }

                   	else if ( ((LA301_10 == EOF || LA301_10 == PLSQL_RESERVED_COMPRESS || LA301_10 == PLSQL_RESERVED_NOCOMPRESS || LA301_10 == REGULAR_ID || LA301_10 == SEMICOLON || LA301_10 == SOLIDUS) && input.LT(1).getText().equalsIgnoreCase("tablespace")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( (LA301_10 == LEFT_PAREN && input.LT(1).getText().equalsIgnoreCase("varray")) ) { s = H; }

                   	 
                   	input.Seek(index301_10);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 11 has the same four branches as state 4, with COMPRESS split from the
               	// other terminators.
               	case 11 : 
                   	int LA301_11 = input.LA(1);
                   	 
                   	int index301_11 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// EOF after a marked tablespace gives PLSQL_RESERVED_COMPRESS, so reaching the
                   	// end of input is accepted at this point. EOF after a marked varray matches
                   	// nothing and s remains -1.
                   	if ( (LA301_11 == PLSQL_RESERVED_COMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( ((LA301_11 == EOF || LA301_11 == PLSQL_RESERVED_NOCOMPRESS || LA301_11 == REGULAR_ID || LA301_11 == SEMICOLON || LA301_11 == SOLIDUS) && input.LT(1).getText().equalsIgnoreCase("tablespace")) ) { s = PLSQL_RESERVED_COMPRESS; }

                   	else if ( (LA301_11 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = GREATER_THAN_OP; }

                   	else if ( (LA301_11 == LEFT_PAREN && input.LT(1).getText().equalsIgnoreCase("varray")) ) { s = H; }

                   	 
                   	input.Seek(index301_11);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 12 is identical in branches, order and targets to state 11.
               	case 12 : 
                   	int LA301_12 = input.LA(1);
                   	 
                   	int index301_12 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// SOLIDUS with marked text tablespace gives PLSQL_RESERVED_COMPRESS, and
                   	// COMPRESS gives GREATER_THAN_OR_EQUALS_OP. DELIMITED_ID has no branch in this
                   	// state and fails whatever the marked text is.
                   	if ( (LA301_12 == PLSQL_RESERVED_COMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( ((LA301_12 == EOF || LA301_12 == PLSQL_RESERVED_NOCOMPRESS || LA301_12 == REGULAR_ID || LA301_12 == SEMICOLON || LA301_12 == SOLIDUS) && input.LT(1).getText().equalsIgnoreCase("tablespace")) ) { s = PLSQL_RESERVED_COMPRESS; }

                   	else if ( (LA301_12 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = GREATER_THAN_OP; }

                   	else if ( (LA301_12 == LEFT_PAREN && input.LT(1).getText().equalsIgnoreCase("varray")) ) { s = H; }

                   	 
                   	input.Seek(index301_12);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 13 has the same identifier-type rules as state 9, with PERIOD tested last,
               	// and leads to the targets J, 8, 9, B and onward through COLON.
               	case 13 : 
                   	int LA301_13 = input.LA(1);
                   	 
                   	int index301_13 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// PLSQL_NON_RESERVED_PIVOT after a marked tablespace gives CHAR_STRING_PERL,
                   	// and PLSQL_NON_RESERVED_UNPIVOT gives CHAR_STRING_PERL_F. Two neighbouring
                   	// types thus lead to two different states.
                   	if ( (LA301_13 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = J; }

                   	else if ( (LA301_13 == DELIMITED_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 8; }

                   	else if ( (LA301_13 == SQL92_RESERVED_EXISTS && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 9; }

                   	else if ( (LA301_13 == SQL92_RESERVED_DELETE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = B; }

                   	else if ( (LA301_13 == SQL92_RESERVED_CURSOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BAD; }

                   	else if ( (LA301_13 == SQL92_RESERVED_PRIOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA301_13 == PLSQL_RESERVED_LOCK && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA301_13 == SQL92_RESERVED_CURRENT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = C; }

                   	else if ( (LA301_13 == SQL92_RESERVED_TRUE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA301_13 == SQL92_RESERVED_FALSE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING; }

                   	else if ( (LA301_13 == SQL92_RESERVED_EXCEPTION && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_F; }

                   	else if ( (LA301_13 == PLSQL_NON_RESERVED_PIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL; }

                   	else if ( (LA301_13 == PLSQL_NON_RESERVED_UNPIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL_F; }

                   	else if ( (LA301_13 == SQL92_RESERVED_FETCH && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = COLON; }

                   	else if ( (LA301_13 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = INTRODUCER; }

                   	 
                   	// The saved index is restored before the decision to return. The DFA's next LA
                   	// call then sees the token that followed the one just matched, not the marked
                   	// token.
                   	input.Seek(index301_13);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 14 repeats the PERIOD-last list of state 9 with the same targets.
               	case 14 : 
                   	int LA301_14 = input.LA(1);
                   	 
                   	int index301_14 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// REGULAR_ID after a marked varray gives J. A REGULAR_ID after a marked
                   	// tablespace gives J too, because both keywords share one condition. Only a
                   	// different marked text, such as storage, makes it fail.
                   	if ( (LA301_14 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = J; }

                   	else if ( (LA301_14 == DELIMITED_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 8; }

                   	else if ( (LA301_14 == SQL92_RESERVED_EXISTS && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 9; }

                   	else if ( (LA301_14 == SQL92_RESERVED_DELETE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = B; }

                   	else if ( (LA301_14 == SQL92_RESERVED_CURSOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BAD; }

                   	else if ( (LA301_14 == SQL92_RESERVED_PRIOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA301_14 == PLSQL_RESERVED_LOCK && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA301_14 == SQL92_RESERVED_CURRENT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = C; }

                   	else if ( (LA301_14 == SQL92_RESERVED_TRUE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA301_14 == SQL92_RESERVED_FALSE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING; }

                   	else if ( (LA301_14 == SQL92_RESERVED_EXCEPTION && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_F; }

                   	else if ( (LA301_14 == PLSQL_NON_RESERVED_PIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL; }

                   	else if ( (LA301_14 == PLSQL_NON_RESERVED_UNPIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL_F; }

                   	else if ( (LA301_14 == SQL92_RESERVED_FETCH && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = COLON; }

                   	else if ( (LA301_14 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = INTRODUCER; }

                   	 
                   	input.Seek(index301_14);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 15 is another copy of the PERIOD-last identifier list.
               	case 15 : 
                   	int LA301_15 = input.LA(1);
                   	 
                   	int index301_15 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// SQL92_RESERVED_PRIOR after a marked tablespace gives BINDVAR_QUESTION_MARK.
                   	// An UNSIGNED_INTEGER, which state 0 accepts with storage parameter names, is
                   	// not listed here and fails.
                   	if ( (LA301_15 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = J; }

                   	else if ( (LA301_15 == DELIMITED_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 8; }

                   	else if ( (LA301_15 == SQL92_RESERVED_EXISTS && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 9; }

                   	else if ( (LA301_15 == SQL92_RESERVED_DELETE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = B; }

                   	else if ( (LA301_15 == SQL92_RESERVED_CURSOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BAD; }

                   	else if ( (LA301_15 == SQL92_RESERVED_PRIOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA301_15 == PLSQL_RESERVED_LOCK && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA301_15 == SQL92_RESERVED_CURRENT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = C; }

                   	else if ( (LA301_15 == SQL92_RESERVED_TRUE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA301_15 == SQL92_RESERVED_FALSE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING; }

                   	else if ( (LA301_15 == SQL92_RESERVED_EXCEPTION && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_F; }

                   	else if ( (LA301_15 == PLSQL_NON_RESERVED_PIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL; }

                   	else if ( (LA301_15 == PLSQL_NON_RESERVED_UNPIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL_F; }

                   	else if ( (LA301_15 == SQL92_RESERVED_FETCH && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = COLON; }

                   	else if ( (LA301_15 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = INTRODUCER; }

                   	 
                   	input.Seek(index301_15);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 16 is keyed to lob and storage. The clause terminators and REGULAR_ID pass
               	// only when the marked token reads storage, and LEFT_PAREN passes only when it
               	// reads lob.
               	case 16 : 
                   	int LA301_16 = input.LA(1);
                   	 
                   	int index301_16 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// SEMICOLON after a marked storage gives HASH_SIGN, and LEFT_PAREN after a
                   	// marked lob gives I. LEFT_PAREN after a marked storage has no branch and
                   	// fails, as does any token after a marked tablespace.
                   	if ( ((LA301_16 == EOF || LA301_16 == PLSQL_RESERVED_COMPRESS || LA301_16 == PLSQL_RESERVED_NOCOMPRESS || LA301_16 == REGULAR_ID || LA301_16 == SEMICOLON || LA301_16 == SOLIDUS) && input.LT(1).getText().equalsIgnoreCase("storage")) ) { s = HASH_SIGN; }

                   	else if ( (LA301_16 == LEFT_PAREN && input.LT(1).getText().equalsIgnoreCase("lob")) ) { s = I; }

                   	 
                   	input.Seek(index301_16);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 17 repeats the PERIOD-last identifier list with the same fifteen targets.
               	case 17 : 
                   	int LA301_17 = input.LA(1);
                   	 
                   	int index301_17 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// SQL92_RESERVED_DELETE after a marked varray gives B. The same token after a
                   	// marked logging fails, because logging is accepted only in state 0's
                   	// terminator branch and in state 26.
                   	if ( (LA301_17 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = J; }

                   	else if ( (LA301_17 == DELIMITED_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 8; }

                   	else if ( (LA301_17 == SQL92_RESERVED_EXISTS && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 9; }

                   	else if ( (LA301_17 == SQL92_RESERVED_DELETE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = B; }

                   	else if ( (LA301_17 == SQL92_RESERVED_CURSOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BAD; }

                   	else if ( (LA301_17 == SQL92_RESERVED_PRIOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA301_17 == PLSQL_RESERVED_LOCK && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA301_17 == SQL92_RESERVED_CURRENT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = C; }

                   	else if ( (LA301_17 == SQL92_RESERVED_TRUE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA301_17 == SQL92_RESERVED_FALSE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING; }

                   	else if ( (LA301_17 == SQL92_RESERVED_EXCEPTION && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_F; }

                   	else if ( (LA301_17 == PLSQL_NON_RESERVED_PIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL; }

                   	else if ( (LA301_17 == PLSQL_NON_RESERVED_UNPIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL_F; }

                   	else if ( (LA301_17 == SQL92_RESERVED_FETCH && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = COLON; }

                   	else if ( (LA301_17 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = INTRODUCER; }

                   	 
                   	input.Seek(index301_17);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 18 applies state 1's PERIOD-first branches unchanged.
               	case 18 : 
                   	int LA301_18 = input.LA(1);
                   	 
                   	int index301_18 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// SQL92_RESERVED_PRIOR after a marked varray gives BINDVAR_QUESTION_MARK.
                   	// LEFT_PAREN, which states 4 and 5 accept with varray, is not listed here and
                   	// fails.
                   	if ( (LA301_18 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = INTRODUCER; }

                   	else if ( (LA301_18 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = J; }

                   	else if ( (LA301_18 == DELIMITED_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 8; }

                   	else if ( (LA301_18 == SQL92_RESERVED_EXISTS && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 9; }

                   	else if ( (LA301_18 == SQL92_RESERVED_DELETE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = B; }

                   	else if ( (LA301_18 == SQL92_RESERVED_CURSOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BAD; }

                   	else if ( (LA301_18 == SQL92_RESERVED_PRIOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA301_18 == PLSQL_RESERVED_LOCK && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA301_18 == SQL92_RESERVED_CURRENT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = C; }

                   	else if ( (LA301_18 == SQL92_RESERVED_TRUE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA301_18 == SQL92_RESERVED_FALSE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING; }

                   	else if ( (LA301_18 == SQL92_RESERVED_EXCEPTION && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_F; }

                   	else if ( (LA301_18 == PLSQL_NON_RESERVED_PIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL; }

                   	else if ( (LA301_18 == PLSQL_NON_RESERVED_UNPIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL_F; }

                   	else if ( (LA301_18 == SQL92_RESERVED_FETCH && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = COLON; }

                   	 
                   	input.Seek(index301_18);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 19 uses the PERIOD-last form of the identifier list.
               	case 19 : 
                   	int LA301_19 = input.LA(1);
                   	 
                   	int index301_19 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// PERIOD after a marked tablespace still gives INTRODUCER even though it is
                   	// checked last, because none of the earlier branches tests PERIOD.
                   	if ( (LA301_19 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = J; }

                   	else if ( (LA301_19 == DELIMITED_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 8; }

                   	else if ( (LA301_19 == SQL92_RESERVED_EXISTS && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 9; }

                   	else if ( (LA301_19 == SQL92_RESERVED_DELETE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = B; }

                   	else if ( (LA301_19 == SQL92_RESERVED_CURSOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BAD; }

                   	else if ( (LA301_19 == SQL92_RESERVED_PRIOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA301_19 == PLSQL_RESERVED_LOCK && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA301_19 == SQL92_RESERVED_CURRENT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = C; }

                   	else if ( (LA301_19 == SQL92_RESERVED_TRUE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA301_19 == SQL92_RESERVED_FALSE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING; }

                   	else if ( (LA301_19 == SQL92_RESERVED_EXCEPTION && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_F; }

                   	else if ( (LA301_19 == PLSQL_NON_RESERVED_PIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL; }

                   	else if ( (LA301_19 == PLSQL_NON_RESERVED_UNPIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL_F; }

                   	else if ( (LA301_19 == SQL92_RESERVED_FETCH && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = COLON; }

                   	else if ( (LA301_19 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = INTRODUCER; }

                   	 
                   	input.Seek(index301_19);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 20 follows state 5's three-branch form, with COMPRESS inside the
               	// terminator group.
               	case 20 : 
                   	int LA301_20 = input.LA(1);
                   	 
                   	int index301_20 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// REGULAR_ID after a marked tablespace gives GREATER_THAN_OR_EQUALS_OP, the
                   	// same target as SEMICOLON. The DFA therefore cannot tell a following name
                   	// from a statement end in this state; later tokens decide that.
                   	if ( (LA301_20 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = GREATER_THAN_OP; }

                   	else if ( ((LA301_20 == EOF || LA301_20 == PLSQL_RESERVED_COMPRESS || LA301_20 == PLSQL_RESERVED_NOCOMPRESS || LA301_20 == REGULAR_ID || LA301_20 == SEMICOLON || LA301_20 == SOLIDUS) && input.LT(1).getText().equalsIgnoreCase("tablespace")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( (LA301_20 == LEFT_PAREN && input.LT(1).getText().equalsIgnoreCase("varray")) ) { s = H; }

                   	 
                   	input.Seek(index301_20);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 21 repeats the PERIOD-first identifier list.
               	case 21 : 
                   	int LA301_21 = input.LA(1);
                   	 
                   	int index301_21 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// SQL92_RESERVED_EXCEPTION after a marked tablespace gives CHAR_STRING_F. The
                   	// same token after a marked storage fails, since storage is accepted only in
                   	// state 0 and in the lob and storage states 16, 39 and 40.
                   	if ( (LA301_21 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = INTRODUCER; }

                   	else if ( (LA301_21 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = J; }

                   	else if ( (LA301_21 == DELIMITED_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 8; }

                   	else if ( (LA301_21 == SQL92_RESERVED_EXISTS && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 9; }

                   	else if ( (LA301_21 == SQL92_RESERVED_DELETE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = B; }

                   	else if ( (LA301_21 == SQL92_RESERVED_CURSOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BAD; }

                   	else if ( (LA301_21 == SQL92_RESERVED_PRIOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA301_21 == PLSQL_RESERVED_LOCK && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA301_21 == SQL92_RESERVED_CURRENT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = C; }

                   	else if ( (LA301_21 == SQL92_RESERVED_TRUE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA301_21 == SQL92_RESERVED_FALSE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING; }

                   	else if ( (LA301_21 == SQL92_RESERVED_EXCEPTION && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_F; }

                   	else if ( (LA301_21 == PLSQL_NON_RESERVED_PIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL; }

                   	else if ( (LA301_21 == PLSQL_NON_RESERVED_UNPIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL_F; }

                   	else if ( (LA301_21 == SQL92_RESERVED_FETCH && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = COLON; }

                   	 
                   	input.Seek(index301_21);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 22 has state 4's four branches, with COMPRESS split off.
               	case 22 : 
                   	int LA301_22 = input.LA(1);
                   	 
                   	int index301_22 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// NOCOMPRESS after a marked tablespace gives PLSQL_RESERVED_COMPRESS while
                   	// COMPRESS gives GREATER_THAN_OR_EQUALS_OP. In this group of states, the two
                   	// terminators that differ only by the NO prefix lead to different states.
                   	if ( (LA301_22 == PLSQL_RESERVED_COMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( ((LA301_22 == EOF || LA301_22 == PLSQL_RESERVED_NOCOMPRESS || LA301_22 == REGULAR_ID || LA301_22 == SEMICOLON || LA301_22 == SOLIDUS) && input.LT(1).getText().equalsIgnoreCase("tablespace")) ) { s = PLSQL_RESERVED_COMPRESS; }

                   	else if ( (LA301_22 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = GREATER_THAN_OP; }

                   	else if ( (LA301_22 == LEFT_PAREN && input.LT(1).getText().equalsIgnoreCase("varray")) ) { s = H; }

                   	 
                   	input.Seek(index301_22);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 23 is a copy of state 22.
               	case 23 : 
                   	int LA301_23 = input.LA(1);
                   	 
                   	int index301_23 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// REGULAR_ID after a marked tablespace gives PLSQL_RESERVED_COMPRESS, while a
                   	// REGULAR_ID after a marked varray matches no branch and fails.
                   	if ( (LA301_23 == PLSQL_RESERVED_COMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( ((LA301_23 == EOF || LA301_23 == PLSQL_RESERVED_NOCOMPRESS || LA301_23 == REGULAR_ID || LA301_23 == SEMICOLON || LA301_23 == SOLIDUS) && input.LT(1).getText().equalsIgnoreCase("tablespace")) ) { s = PLSQL_RESERVED_COMPRESS; }

                   	else if ( (LA301_23 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = GREATER_THAN_OP; }

                   	else if ( (LA301_23 == LEFT_PAREN && input.LT(1).getText().equalsIgnoreCase("varray")) ) { s = H; }

                   	 
                   	input.Seek(index301_23);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 24 is a copy of state 22.
               	case 24 : 
                   	int LA301_24 = input.LA(1);
                   	 
                   	int index301_24 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// COMPRESS after a marked varray fails, because both terminator branches
                   	// require tablespace. Only PERIOD and LEFT_PAREN accept varray in this state.
                   	if ( (LA301_24 == PLSQL_RESERVED_COMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( ((LA301_24 == EOF || LA301_24 == PLSQL_RESERVED_NOCOMPRESS || LA301_24 == REGULAR_ID || LA301_24 == SEMICOLON || LA301_24 == SOLIDUS) && input.LT(1).getText().equalsIgnoreCase("tablespace")) ) { s = PLSQL_RESERVED_COMPRESS; }

                   	else if ( (LA301_24 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = GREATER_THAN_OP; }

                   	else if ( (LA301_24 == LEFT_PAREN && input.LT(1).getText().equalsIgnoreCase("varray")) ) { s = H; }

                   	 
                   	input.Seek(index301_24);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 25 repeats the PERIOD-first identifier list.
               	case 25 : 
                   	int LA301_25 = input.LA(1);
                   	 
                   	int index301_25 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// SQL92_RESERVED_CURRENT after a marked tablespace gives C. C, like B and J,
                   	// is returned purely as a state number.
                   	if ( (LA301_25 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = INTRODUCER; }

                   	else if ( (LA301_25 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = J; }

                   	else if ( (LA301_25 == DELIMITED_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 8; }

                   	else if ( (LA301_25 == SQL92_RESERVED_EXISTS && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 9; }

                   	else if ( (LA301_25 == SQL92_RESERVED_DELETE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = B; }

                   	else if ( (LA301_25 == SQL92_RESERVED_CURSOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BAD; }

                   	else if ( (LA301_25 == SQL92_RESERVED_PRIOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA301_25 == PLSQL_RESERVED_LOCK && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA301_25 == SQL92_RESERVED_CURRENT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = C; }

                   	else if ( (LA301_25 == SQL92_RESERVED_TRUE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA301_25 == SQL92_RESERVED_FALSE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING; }

                   	else if ( (LA301_25 == SQL92_RESERVED_EXCEPTION && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_F; }

                   	else if ( (LA301_25 == PLSQL_NON_RESERVED_PIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL; }

                   	else if ( (LA301_25 == PLSQL_NON_RESERVED_UNPIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL_F; }

                   	else if ( (LA301_25 == SQL92_RESERVED_FETCH && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = COLON; }

                   	 
                   	input.Seek(index301_25);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 26 has no token-type test at all; the choice rests entirely on the marked
               	// text.
               	case 26 : 
                   	int LA301_26 = input.LA(1);
                   	 
                   	int index301_26 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Marked text opaque, monitoring, tablespace, logging, nologging, compute,
                   	// usage or filesystem_like_logging gives COMMA. Marked text disable, varray,
                   	// column, row, add, overflow or enable gives COMMENT. Tablespace and varray
                   	// share branches in most other states but part ways here. Any other text, such
                   	// as storage, fails.
                   	if ( ((input.LT(1).getText().equalsIgnoreCase("opaque")||input.LT(1).getText().equalsIgnoreCase("monitoring")||input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("logging")||input.LT(1).getText().equalsIgnoreCase("nologging")||input.LT(1).getText().equalsIgnoreCase("compute")||input.LT(1).getText().equalsIgnoreCase("usage")||input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging"))) ) { s = COMMA; }

                   	else if ( ((input.LT(1).getText().equalsIgnoreCase("disable")||input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("column")||input.LT(1).getText().equalsIgnoreCase("row")||input.LT(1).getText().equalsIgnoreCase("add")||input.LT(1).getText().equalsIgnoreCase("overflow")||input.LT(1).getText().equalsIgnoreCase("enable"))) ) { s = COMMENT; }

                   	 
                   	input.Seek(index301_26);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 27 has state 4's four branches, with COMPRESS split off.
               	case 27 : 
                   	int LA301_27 = input.LA(1);
                   	 
                   	int index301_27 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// PERIOD after a marked varray gives GREATER_THAN_OP, and PERIOD after
                   	// tablespace gives the same state, since the PERIOD test accepts either
                   	// keyword.
                   	if ( (LA301_27 == PLSQL_RESERVED_COMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( ((LA301_27 == EOF || LA301_27 == PLSQL_RESERVED_NOCOMPRESS || LA301_27 == REGULAR_ID || LA301_27 == SEMICOLON || LA301_27 == SOLIDUS) && input.LT(1).getText().equalsIgnoreCase("tablespace")) ) { s = PLSQL_RESERVED_COMPRESS; }

                   	else if ( (LA301_27 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = GREATER_THAN_OP; }

                   	else if ( (LA301_27 == LEFT_PAREN && input.LT(1).getText().equalsIgnoreCase("varray")) ) { s = H; }

                   	 
                   	input.Seek(index301_27);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Like state 26, state 28 decides on the marked text alone.
               	case 28 : 
                   	int LA301_28 = input.LA(1);
                   	 
                   	int index301_28 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// pctused, id, initrans, pctfree or maxtrans give COMMA, and pctthreshold
                   	// alone gives COMMENT. These are the names state 0 accepts before moving to
                   	// state 3, but here pctthreshold is split off. Storage or tablespace as marked
                   	// text gives -1.
                   	if ( ((input.LT(1).getText().equalsIgnoreCase("pctused")||input.LT(1).getText().equalsIgnoreCase("id")||input.LT(1).getText().equalsIgnoreCase("initrans")||input.LT(1).getText().equalsIgnoreCase("pctfree")||input.LT(1).getText().equalsIgnoreCase("maxtrans"))) ) { s = COMMA; }

                   	else if ( (input.LT(1).getText().equalsIgnoreCase("pctthreshold")) ) { s = COMMENT; }

                   	 
                   	input.Seek(index301_28);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 29 repeats the PERIOD-first identifier list.
               	case 29 : 
                   	int LA301_29 = input.LA(1);
                   	 
                   	int index301_29 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// SQL92_RESERVED_DELETE after a marked varray gives B. The DFA then continues
                   	// from whatever state B's value names, with the stream already returned to the
                   	// current token.
                   	if ( (LA301_29 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = INTRODUCER; }

                   	else if ( (LA301_29 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = J; }

                   	else if ( (LA301_29 == DELIMITED_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 8; }

                   	else if ( (LA301_29 == SQL92_RESERVED_EXISTS && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 9; }

                   	else if ( (LA301_29 == SQL92_RESERVED_DELETE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = B; }

                   	else if ( (LA301_29 == SQL92_RESERVED_CURSOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BAD; }

                   	else if ( (LA301_29 == SQL92_RESERVED_PRIOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA301_29 == PLSQL_RESERVED_LOCK && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA301_29 == SQL92_RESERVED_CURRENT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = C; }

                   	else if ( (LA301_29 == SQL92_RESERVED_TRUE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA301_29 == SQL92_RESERVED_FALSE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING; }

                   	else if ( (LA301_29 == SQL92_RESERVED_EXCEPTION && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_F; }

                   	else if ( (LA301_29 == PLSQL_NON_RESERVED_PIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL; }

                   	else if ( (LA301_29 == PLSQL_NON_RESERVED_UNPIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL_F; }

                   	else if ( (LA301_29 == SQL92_RESERVED_FETCH && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = COLON; }

                   	 
                   	input.Seek(index301_29);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 30 has the same identifier-type tests as states 3 and 54 but a third set
               	// of targets, from NEWLINE and NOT_EQUAL_OP through PLSQL_RESERVED_COLAUTH. It has
               	// no PERIOD branch.
               	case 30 : 
                   	int LA301_30 = input.LA(1);
                   	 
                   	int index301_30 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// REGULAR_ID after a marked varray gives NEWLINE. SQL92_RESERVED_FALSE gives
                   	// PLSQL_NON_RESERVED_PIVOT, and PLSQL_NON_RESERVED_PIVOT itself gives
                   	// PLSQL_NON_RESERVED_USING. A name tested as a type and a name returned as a
                   	// state are therefore unrelated.
                   	if ( (LA301_30 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = NEWLINE; }

                   	else if ( (LA301_30 == DELIMITED_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = NOT_EQUAL_OP; }

                   	else if ( (LA301_30 == SQL92_RESERVED_EXISTS && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = O; }

                   	else if ( (LA301_30 == SQL92_RESERVED_DELETE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = P; }

                   	else if ( (LA301_30 == SQL92_RESERVED_CURSOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = PERCENT; }

                   	else if ( (LA301_30 == SQL92_RESERVED_PRIOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = PERIOD; }

                   	else if ( (LA301_30 == PLSQL_RESERVED_LOCK && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = PLSQL_NON_RESERVED_CONNECT_BY_ROOT; }

                   	else if ( (LA301_30 == SQL92_RESERVED_CURRENT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = PLSQL_NON_RESERVED_ELSIF; }

                   	else if ( (LA301_30 == SQL92_RESERVED_TRUE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = PLSQL_NON_RESERVED_MODEL; }

                   	else if ( (LA301_30 == SQL92_RESERVED_FALSE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = PLSQL_NON_RESERVED_PIVOT; }

                   	else if ( (LA301_30 == SQL92_RESERVED_EXCEPTION && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = PLSQL_NON_RESERVED_UNPIVOT; }

                   	else if ( (LA301_30 == PLSQL_NON_RESERVED_PIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = PLSQL_NON_RESERVED_USING; }

                   	else if ( (LA301_30 == PLSQL_NON_RESERVED_UNPIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = PLSQL_RESERVED_CLUSTERS; }

                   	else if ( (LA301_30 == SQL92_RESERVED_FETCH && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = PLSQL_RESERVED_COLAUTH; }

                   	 
                   	input.Seek(index301_30);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 31 uses the PERIOD-last identifier list.
               	case 31 : 
                   	int LA301_31 = input.LA(1);
                   	 
                   	int index301_31 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// SQL92_RESERVED_EXISTS after a marked tablespace gives 9, which moves the DFA
                   	// into state 9's self-loop on that same type.
                   	if ( (LA301_31 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = J; }

                   	else if ( (LA301_31 == DELIMITED_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 8; }

                   	else if ( (LA301_31 == SQL92_RESERVED_EXISTS && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 9; }

                   	else if ( (LA301_31 == SQL92_RESERVED_DELETE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = B; }

                   	else if ( (LA301_31 == SQL92_RESERVED_CURSOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BAD; }

                   	else if ( (LA301_31 == SQL92_RESERVED_PRIOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA301_31 == PLSQL_RESERVED_LOCK && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA301_31 == SQL92_RESERVED_CURRENT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = C; }

                   	else if ( (LA301_31 == SQL92_RESERVED_TRUE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA301_31 == SQL92_RESERVED_FALSE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING; }

                   	else if ( (LA301_31 == SQL92_RESERVED_EXCEPTION && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_F; }

                   	else if ( (LA301_31 == PLSQL_NON_RESERVED_PIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL; }

                   	else if ( (LA301_31 == PLSQL_NON_RESERVED_UNPIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL_F; }

                   	else if ( (LA301_31 == SQL92_RESERVED_FETCH && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = COLON; }

                   	else if ( (LA301_31 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = INTRODUCER; }

                   	 
                   	input.Seek(index301_31);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 32 repeats the PERIOD-first identifier list.
               	case 32 : 
                   	int LA301_32 = input.LA(1);
                   	 
                   	int index301_32 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// PLSQL_NON_RESERVED_UNPIVOT after a marked varray gives CHAR_STRING_PERL_F.
                   	// EOF, which the terminator states accept with tablespace, has no branch here
                   	// and fails.
                   	if ( (LA301_32 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = INTRODUCER; }

                   	else if ( (LA301_32 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = J; }

                   	else if ( (LA301_32 == DELIMITED_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 8; }

                   	else if ( (LA301_32 == SQL92_RESERVED_EXISTS && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 9; }

                   	else if ( (LA301_32 == SQL92_RESERVED_DELETE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = B; }

                   	else if ( (LA301_32 == SQL92_RESERVED_CURSOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BAD; }

                   	else if ( (LA301_32 == SQL92_RESERVED_PRIOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA301_32 == PLSQL_RESERVED_LOCK && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA301_32 == SQL92_RESERVED_CURRENT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = C; }

                   	else if ( (LA301_32 == SQL92_RESERVED_TRUE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA301_32 == SQL92_RESERVED_FALSE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING; }

                   	else if ( (LA301_32 == SQL92_RESERVED_EXCEPTION && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_F; }

                   	else if ( (LA301_32 == PLSQL_NON_RESERVED_PIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL; }

                   	else if ( (LA301_32 == PLSQL_NON_RESERVED_UNPIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL_F; }

                   	else if ( (LA301_32 == SQL92_RESERVED_FETCH && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = COLON; }

                   	 
                   	input.Seek(index301_32);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 33 has state 5's three-branch form.
               	case 33 : 
                   	int LA301_33 = input.LA(1);
                   	 
                   	int index301_33 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// EOF after a marked tablespace gives GREATER_THAN_OR_EQUALS_OP. EOF after a
                   	// marked varray fails, and so does EOF after a marked lob.
                   	if ( (LA301_33 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = GREATER_THAN_OP; }

                   	else if ( ((LA301_33 == EOF || LA301_33 == PLSQL_RESERVED_COMPRESS || LA301_33 == PLSQL_RESERVED_NOCOMPRESS || LA301_33 == REGULAR_ID || LA301_33 == SEMICOLON || LA301_33 == SOLIDUS) && input.LT(1).getText().equalsIgnoreCase("tablespace")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( (LA301_33 == LEFT_PAREN && input.LT(1).getText().equalsIgnoreCase("varray")) ) { s = H; }

                   	 
                   	input.Seek(index301_33);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 34 repeats the PERIOD-first identifier list.
               	case 34 : 
                   	int LA301_34 = input.LA(1);
                   	 
                   	int index301_34 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// SQL92_RESERVED_TRUE after a marked tablespace gives CARRET_OPERATOR_PART.
                   	// The branch compares the token type only, never the token's own text.
                   	if ( (LA301_34 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = INTRODUCER; }

                   	else if ( (LA301_34 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = J; }

                   	else if ( (LA301_34 == DELIMITED_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 8; }

                   	else if ( (LA301_34 == SQL92_RESERVED_EXISTS && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 9; }

                   	else if ( (LA301_34 == SQL92_RESERVED_DELETE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = B; }

                   	else if ( (LA301_34 == SQL92_RESERVED_CURSOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BAD; }

                   	else if ( (LA301_34 == SQL92_RESERVED_PRIOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA301_34 == PLSQL_RESERVED_LOCK && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA301_34 == SQL92_RESERVED_CURRENT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = C; }

                   	else if ( (LA301_34 == SQL92_RESERVED_TRUE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA301_34 == SQL92_RESERVED_FALSE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING; }

                   	else if ( (LA301_34 == SQL92_RESERVED_EXCEPTION && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_F; }

                   	else if ( (LA301_34 == PLSQL_NON_RESERVED_PIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL; }

                   	else if ( (LA301_34 == PLSQL_NON_RESERVED_UNPIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL_F; }

                   	else if ( (LA301_34 == SQL92_RESERVED_FETCH && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = COLON; }

                   	 
                   	input.Seek(index301_34);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 35 has state 5's three-branch form.
               	case 35 : 
                   	int LA301_35 = input.LA(1);
                   	 
                   	int index301_35 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// SOLIDUS after a marked tablespace gives GREATER_THAN_OR_EQUALS_OP, the same
                   	// as SEMICOLON, so either statement end is accepted here.
                   	if ( (LA301_35 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = GREATER_THAN_OP; }

                   	else if ( ((LA301_35 == EOF || LA301_35 == PLSQL_RESERVED_COMPRESS || LA301_35 == PLSQL_RESERVED_NOCOMPRESS || LA301_35 == REGULAR_ID || LA301_35 == SEMICOLON || LA301_35 == SOLIDUS) && input.LT(1).getText().equalsIgnoreCase("tablespace")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( (LA301_35 == LEFT_PAREN && input.LT(1).getText().equalsIgnoreCase("varray")) ) { s = H; }

                   	 
                   	input.Seek(index301_35);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 36 repeats the PERIOD-first identifier list.
               	case 36 : 
                   	int LA301_36 = input.LA(1);
                   	 
                   	int index301_36 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// SQL92_RESERVED_FALSE after a marked varray gives CHAR_STRING. Even a
                   	// matching type fails if the marked token's text is anything but varray or
                   	// tablespace.
                   	if ( (LA301_36 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = INTRODUCER; }

                   	else if ( (LA301_36 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = J; }

                   	else if ( (LA301_36 == DELIMITED_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 8; }

                   	else if ( (LA301_36 == SQL92_RESERVED_EXISTS && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 9; }

                   	else if ( (LA301_36 == SQL92_RESERVED_DELETE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = B; }

                   	else if ( (LA301_36 == SQL92_RESERVED_CURSOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BAD; }

                   	else if ( (LA301_36 == SQL92_RESERVED_PRIOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA301_36 == PLSQL_RESERVED_LOCK && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA301_36 == SQL92_RESERVED_CURRENT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = C; }

                   	else if ( (LA301_36 == SQL92_RESERVED_TRUE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA301_36 == SQL92_RESERVED_FALSE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING; }

                   	else if ( (LA301_36 == SQL92_RESERVED_EXCEPTION && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_F; }

                   	else if ( (LA301_36 == PLSQL_NON_RESERVED_PIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL; }

                   	else if ( (LA301_36 == PLSQL_NON_RESERVED_UNPIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL_F; }

                   	else if ( (LA301_36 == SQL92_RESERVED_FETCH && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = COLON; }

                   	 
                   	input.Seek(index301_36);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 37 repeats the PERIOD-first identifier list.
               	case 37 : 
                   	int LA301_37 = input.LA(1);
                   	 
                   	int index301_37 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// PLSQL_RESERVED_LOCK after a marked tablespace gives BIT_STRING_LIT, the same
                   	// target states 1, 7 and 8 give for that type.
                   	if ( (LA301_37 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = INTRODUCER; }

                   	else if ( (LA301_37 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = J; }

                   	else if ( (LA301_37 == DELIMITED_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 8; }

                   	else if ( (LA301_37 == SQL92_RESERVED_EXISTS && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 9; }

                   	else if ( (LA301_37 == SQL92_RESERVED_DELETE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = B; }

                   	else if ( (LA301_37 == SQL92_RESERVED_CURSOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BAD; }

                   	else if ( (LA301_37 == SQL92_RESERVED_PRIOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA301_37 == PLSQL_RESERVED_LOCK && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA301_37 == SQL92_RESERVED_CURRENT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = C; }

                   	else if ( (LA301_37 == SQL92_RESERVED_TRUE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA301_37 == SQL92_RESERVED_FALSE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING; }

                   	else if ( (LA301_37 == SQL92_RESERVED_EXCEPTION && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_F; }

                   	else if ( (LA301_37 == PLSQL_NON_RESERVED_PIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL; }

                   	else if ( (LA301_37 == PLSQL_NON_RESERVED_UNPIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL_F; }

                   	else if ( (LA301_37 == SQL92_RESERVED_FETCH && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = COLON; }

                   	 
                   	input.Seek(index301_37);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 38 has state 5's three-branch form.
               	case 38 : 
                   	int LA301_38 = input.LA(1);
                   	 
                   	int index301_38 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// PERIOD after a marked varray gives GREATER_THAN_OP. Unlike the terminators,
                   	// this branch does not require tablespace.
                   	if ( (LA301_38 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = GREATER_THAN_OP; }

                   	else if ( ((LA301_38 == EOF || LA301_38 == PLSQL_RESERVED_COMPRESS || LA301_38 == PLSQL_RESERVED_NOCOMPRESS || LA301_38 == REGULAR_ID || LA301_38 == SEMICOLON || LA301_38 == SOLIDUS) && input.LT(1).getText().equalsIgnoreCase("tablespace")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( (LA301_38 == LEFT_PAREN && input.LT(1).getText().equalsIgnoreCase("varray")) ) { s = H; }

                   	 
                   	input.Seek(index301_38);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 39 pairs token types with lob and storage. Types 6, 33, 117, 152, 176 and
               	// UNSIGNED_INTEGER need storage, RIGHT_PAREN takes lob or storage, and PERIOD
               	// needs lob.
               	case 39 : 
                   	int LA301_39 = input.LA(1);
                   	 
                   	int index301_39 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// UNSIGNED_INTEGER after a marked storage gives HASH_SIGN, and RIGHT_PAREN
                   	// after a marked lob gives HEX_STRING_LIT. PERIOD after a marked lob gives I,
                   	// but PERIOD after a marked storage fails, as does UNSIGNED_INTEGER after lob.
                   	if ( ((LA301_39 == 6 || LA301_39 == 33 || LA301_39 == 117 || LA301_39 == 152 || LA301_39 == 176 || LA301_39 == UNSIGNED_INTEGER) && input.LT(1).getText().equalsIgnoreCase("storage")) ) { s = HASH_SIGN; }

                   	else if ( (LA301_39 == RIGHT_PAREN && (input.LT(1).getText().equalsIgnoreCase("lob")||input.LT(1).getText().equalsIgnoreCase("storage"))) ) { s = HEX_STRING_LIT; }

                   	else if ( (LA301_39 == PERIOD && input.LT(1).getText().equalsIgnoreCase("lob")) ) { s = I; }

                   	 
                   	input.Seek(index301_39);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 40 tests closed ranges of token types, so its result depends on how the
               	// token constants are numbered. PLSQL_NON_RESERVED_PIVOT to
               	// PLSQL_NON_RESERVED_UNPIVOT, SQL92_RESERVED_CURRENT to SQL92_RESERVED_CURSOR, and
               	// SQL92_RESERVED_EXCEPTION to SQL92_RESERVED_FETCH each include every type
               	// numbered between their ends.
               	case 40 : 
                   	int LA301_40 = input.LA(1);
                   	 
                   	int index301_40 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// REGULAR_ID passes with lob or storage and goes to D. Every other listed
                   	// type, including 24, 45 and the ranges, needs lob and goes to DELIMITED_ID.
                   	// SQL92_RESERVED_DELETE after a marked storage therefore fails, while the same
                   	// token after lob gives DELIMITED_ID.
                   	if ( (LA301_40 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("lob")||input.LT(1).getText().equalsIgnoreCase("storage"))) ) { s = D; }

                   	else if ( ((LA301_40 == 24 || LA301_40 == 45 || (LA301_40 >= PLSQL_NON_RESERVED_PIVOT && LA301_40 <= PLSQL_NON_RESERVED_UNPIVOT) || LA301_40 == PLSQL_RESERVED_LOCK || (LA301_40 >= SQL92_RESERVED_CURRENT && LA301_40 <= SQL92_RESERVED_CURSOR) || LA301_40 == SQL92_RESERVED_DELETE || (LA301_40 >= SQL92_RESERVED_EXCEPTION && LA301_40 <= SQL92_RESERVED_FETCH) || LA301_40 == SQL92_RESERVED_PRIOR || LA301_40 == SQL92_RESERVED_TRUE) && input.LT(1).getText().equalsIgnoreCase("lob")) ) { s = DELIMITED_ID; }

                   	 
                   	input.Seek(index301_40);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 41 has state 5's three-branch form.
               	case 41 : 
                   	int LA301_41 = input.LA(1);
                   	 
                   	int index301_41 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// LEFT_PAREN after a marked varray gives H. LEFT_PAREN after a marked
                   	// tablespace reaches no branch and returns through the failure path.
                   	if ( (LA301_41 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = GREATER_THAN_OP; }

                   	else if ( ((LA301_41 == EOF || LA301_41 == PLSQL_RESERVED_COMPRESS || LA301_41 == PLSQL_RESERVED_NOCOMPRESS || LA301_41 == REGULAR_ID || LA301_41 == SEMICOLON || LA301_41 == SOLIDUS) && input.LT(1).getText().equalsIgnoreCase("tablespace")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( (LA301_41 == LEFT_PAREN && input.LT(1).getText().equalsIgnoreCase("varray")) ) { s = H; }

                   	 
                   	input.Seek(index301_41);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 42 has state 4's four branches, with COMPRESS split off.
               	case 42 : 
                   	int LA301_42 = input.LA(1);
                   	 
                   	int index301_42 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// LEFT_PAREN after a marked varray gives H, the same as in states 4 and 5.
                   	// Both state families share their PERIOD and LEFT_PAREN targets and differ
                   	// only in how they split the terminators.
                   	if ( (LA301_42 == PLSQL_RESERVED_COMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( ((LA301_42 == EOF || LA301_42 == PLSQL_RESERVED_NOCOMPRESS || LA301_42 == REGULAR_ID || LA301_42 == SEMICOLON || LA301_42 == SOLIDUS) && input.LT(1).getText().equalsIgnoreCase("tablespace")) ) { s = PLSQL_RESERVED_COMPRESS; }

                   	else if ( (LA301_42 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = GREATER_THAN_OP; }

                   	else if ( (LA301_42 == LEFT_PAREN && input.LT(1).getText().equalsIgnoreCase("varray")) ) { s = H; }

                   	 
                   	input.Seek(index301_42);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 43 is a copy of state 42.
               	case 43 : 
                   	int LA301_43 = input.LA(1);
                   	 
                   	int index301_43 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// EOF after a marked tablespace gives PLSQL_RESERVED_COMPRESS, so input that
                   	// ends right after the clause still yields a state instead of an error.
                   	if ( (LA301_43 == PLSQL_RESERVED_COMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( ((LA301_43 == EOF || LA301_43 == PLSQL_RESERVED_NOCOMPRESS || LA301_43 == REGULAR_ID || LA301_43 == SEMICOLON || LA301_43 == SOLIDUS) && input.LT(1).getText().equalsIgnoreCase("tablespace")) ) { s = PLSQL_RESERVED_COMPRESS; }

                   	else if ( (LA301_43 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = GREATER_THAN_OP; }

                   	else if ( (LA301_43 == LEFT_PAREN && input.LT(1).getText().equalsIgnoreCase("varray")) ) { s = H; }

                   	 
                   	input.Seek(index301_43);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 44 uses the PERIOD-last identifier list.
               	case 44 : 
                   	int LA301_44 = input.LA(1);
                   	 
                   	int index301_44 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// SQL92_RESERVED_CURRENT after a marked varray gives C, and
                   	// SQL92_RESERVED_CURSOR gives BAD. Both are single checks against one type,
                   	// with no ranges.
                   	if ( (LA301_44 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = J; }

                   	else if ( (LA301_44 == DELIMITED_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 8; }

                   	else if ( (LA301_44 == SQL92_RESERVED_EXISTS && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 9; }

                   	else if ( (LA301_44 == SQL92_RESERVED_DELETE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = B; }

                   	else if ( (LA301_44 == SQL92_RESERVED_CURSOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BAD; }

                   	else if ( (LA301_44 == SQL92_RESERVED_PRIOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA301_44 == PLSQL_RESERVED_LOCK && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA301_44 == SQL92_RESERVED_CURRENT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = C; }

                   	else if ( (LA301_44 == SQL92_RESERVED_TRUE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA301_44 == SQL92_RESERVED_FALSE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING; }

                   	else if ( (LA301_44 == SQL92_RESERVED_EXCEPTION && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_F; }

                   	else if ( (LA301_44 == PLSQL_NON_RESERVED_PIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL; }

                   	else if ( (LA301_44 == PLSQL_NON_RESERVED_UNPIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL_F; }

                   	else if ( (LA301_44 == SQL92_RESERVED_FETCH && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = COLON; }

                   	else if ( (LA301_44 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = INTRODUCER; }

                   	 
                   	input.Seek(index301_44);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 45 has state 4's four branches.
               	case 45 : 
                   	int LA301_45 = input.LA(1);
                   	 
                   	int index301_45 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// SOLIDUS after a marked tablespace gives PLSQL_RESERVED_COMPRESS here, where
                   	// state 5's form would give GREATER_THAN_OR_EQUALS_OP.
                   	if ( (LA301_45 == PLSQL_RESERVED_COMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( ((LA301_45 == EOF || LA301_45 == PLSQL_RESERVED_NOCOMPRESS || LA301_45 == REGULAR_ID || LA301_45 == SEMICOLON || LA301_45 == SOLIDUS) && input.LT(1).getText().equalsIgnoreCase("tablespace")) ) { s = PLSQL_RESERVED_COMPRESS; }

                   	else if ( (LA301_45 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = GREATER_THAN_OP; }

                   	else if ( (LA301_45 == LEFT_PAREN && input.LT(1).getText().equalsIgnoreCase("varray")) ) { s = H; }

                   	 
                   	input.Seek(index301_45);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 46 has state 4's four branches.
               	case 46 : 
                   	int LA301_46 = input.LA(1);
                   	 
                   	int index301_46 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// SEMICOLON after a marked tablespace gives PLSQL_RESERVED_COMPRESS. SEMICOLON
                   	// after a marked nologging fails here, although state 0 accepts that pairing.
                   	if ( (LA301_46 == PLSQL_RESERVED_COMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( ((LA301_46 == EOF || LA301_46 == PLSQL_RESERVED_NOCOMPRESS || LA301_46 == REGULAR_ID || LA301_46 == SEMICOLON || LA301_46 == SOLIDUS) && input.LT(1).getText().equalsIgnoreCase("tablespace")) ) { s = PLSQL_RESERVED_COMPRESS; }

                   	else if ( (LA301_46 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = GREATER_THAN_OP; }

                   	else if ( (LA301_46 == LEFT_PAREN && input.LT(1).getText().equalsIgnoreCase("varray")) ) { s = H; }

                   	 
                   	input.Seek(index301_46);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 47 has state 5's three-branch form.
               	case 47 : 
                   	int LA301_47 = input.LA(1);
                   	 
                   	int index301_47 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// COMPRESS after a marked tablespace gives GREATER_THAN_OR_EQUALS_OP through
                   	// the combined list, since no separate COMPRESS test comes before it.
                   	if ( (LA301_47 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = GREATER_THAN_OP; }

                   	else if ( ((LA301_47 == EOF || LA301_47 == PLSQL_RESERVED_COMPRESS || LA301_47 == PLSQL_RESERVED_NOCOMPRESS || LA301_47 == REGULAR_ID || LA301_47 == SEMICOLON || LA301_47 == SOLIDUS) && input.LT(1).getText().equalsIgnoreCase("tablespace")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( (LA301_47 == LEFT_PAREN && input.LT(1).getText().equalsIgnoreCase("varray")) ) { s = H; }

                   	 
                   	input.Seek(index301_47);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 48 has state 5's three-branch form.
               	case 48 : 
                   	int LA301_48 = input.LA(1);
                   	 
                   	int index301_48 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// NOCOMPRESS after a marked varray fails, because the terminator group
                   	// requires tablespace. NOCOMPRESS after tablespace gives
                   	// GREATER_THAN_OR_EQUALS_OP.
                   	if ( (LA301_48 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = GREATER_THAN_OP; }

                   	else if ( ((LA301_48 == EOF || LA301_48 == PLSQL_RESERVED_COMPRESS || LA301_48 == PLSQL_RESERVED_NOCOMPRESS || LA301_48 == REGULAR_ID || LA301_48 == SEMICOLON || LA301_48 == SOLIDUS) && input.LT(1).getText().equalsIgnoreCase("tablespace")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( (LA301_48 == LEFT_PAREN && input.LT(1).getText().equalsIgnoreCase("varray")) ) { s = H; }

                   	 
                   	input.Seek(index301_48);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 49 has the same four branches as state 4 but tests PERIOD first. The types
               	// are disjoint, so the results match the PERIOD-last order.
               	case 49 : 
                   	int LA301_49 = input.LA(1);
                   	 
                   	int index301_49 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// With marked text tablespace, PERIOD gives GREATER_THAN_OP, COMPRESS gives
                   	// GREATER_THAN_OR_EQUALS_OP and NOCOMPRESS gives PLSQL_RESERVED_COMPRESS. This
                   	// is the same split as in states 4, 6 and 11.
                   	if ( (LA301_49 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = GREATER_THAN_OP; }

                   	else if ( (LA301_49 == PLSQL_RESERVED_COMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( ((LA301_49 == EOF || LA301_49 == PLSQL_RESERVED_NOCOMPRESS || LA301_49 == REGULAR_ID || LA301_49 == SEMICOLON || LA301_49 == SOLIDUS) && input.LT(1).getText().equalsIgnoreCase("tablespace")) ) { s = PLSQL_RESERVED_COMPRESS; }

                   	else if ( (LA301_49 == LEFT_PAREN && input.LT(1).getText().equalsIgnoreCase("varray")) ) { s = H; }

                   	 
                   	input.Seek(index301_49);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 50 repeats the PERIOD-first identifier list.
               	case 50 : 
                   	int LA301_50 = input.LA(1);
                   	 
                   	int index301_50 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// DELIMITED_ID after a marked tablespace gives 8, which moves the DFA into
                   	// state 8's self-loop on DELIMITED_ID.
                   	if ( (LA301_50 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = INTRODUCER; }

                   	else if ( (LA301_50 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = J; }

                   	else if ( (LA301_50 == DELIMITED_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 8; }

                   	else if ( (LA301_50 == SQL92_RESERVED_EXISTS && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 9; }

                   	else if ( (LA301_50 == SQL92_RESERVED_DELETE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = B; }

                   	else if ( (LA301_50 == SQL92_RESERVED_CURSOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BAD; }

                   	else if ( (LA301_50 == SQL92_RESERVED_PRIOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA301_50 == PLSQL_RESERVED_LOCK && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA301_50 == SQL92_RESERVED_CURRENT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = C; }

                   	else if ( (LA301_50 == SQL92_RESERVED_TRUE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA301_50 == SQL92_RESERVED_FALSE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING; }

                   	else if ( (LA301_50 == SQL92_RESERVED_EXCEPTION && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_F; }

                   	else if ( (LA301_50 == PLSQL_NON_RESERVED_PIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL; }

                   	else if ( (LA301_50 == PLSQL_NON_RESERVED_UNPIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL_F; }

                   	else if ( (LA301_50 == SQL92_RESERVED_FETCH && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = COLON; }

                   	 
                   	input.Seek(index301_50);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 51 uses the PERIOD-last identifier list.
               	case 51 : 
                   	int LA301_51 = input.LA(1);
                   	 
                   	int index301_51 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// SQL92_RESERVED_TRUE after a marked varray gives CARRET_OPERATOR_PART. The
                   	// same token after a marked enable fails, since enable is accepted only in
                   	// states 0 and 26.
                   	if ( (LA301_51 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = J; }

                   	else if ( (LA301_51 == DELIMITED_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 8; }

                   	else if ( (LA301_51 == SQL92_RESERVED_EXISTS && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 9; }

                   	else if ( (LA301_51 == SQL92_RESERVED_DELETE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = B; }

                   	else if ( (LA301_51 == SQL92_RESERVED_CURSOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BAD; }

                   	else if ( (LA301_51 == SQL92_RESERVED_PRIOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA301_51 == PLSQL_RESERVED_LOCK && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA301_51 == SQL92_RESERVED_CURRENT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = C; }

                   	else if ( (LA301_51 == SQL92_RESERVED_TRUE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA301_51 == SQL92_RESERVED_FALSE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING; }

                   	else if ( (LA301_51 == SQL92_RESERVED_EXCEPTION && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_F; }

                   	else if ( (LA301_51 == PLSQL_NON_RESERVED_PIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL; }

                   	else if ( (LA301_51 == PLSQL_NON_RESERVED_UNPIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL_F; }

                   	else if ( (LA301_51 == SQL92_RESERVED_FETCH && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = COLON; }

                   	else if ( (LA301_51 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = INTRODUCER; }

                   	 
                   	input.Seek(index301_51);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 52 uses the PERIOD-last identifier list.
               	case 52 : 
                   	int LA301_52 = input.LA(1);
                   	 
                   	int index301_52 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// SQL92_RESERVED_FALSE after a marked tablespace gives CHAR_STRING. A
                   	// LEFT_PAREN is not listed and fails even with varray.
                   	if ( (LA301_52 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = J; }

                   	else if ( (LA301_52 == DELIMITED_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 8; }

                   	else if ( (LA301_52 == SQL92_RESERVED_EXISTS && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 9; }

                   	else if ( (LA301_52 == SQL92_RESERVED_DELETE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = B; }

                   	else if ( (LA301_52 == SQL92_RESERVED_CURSOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BAD; }

                   	else if ( (LA301_52 == SQL92_RESERVED_PRIOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA301_52 == PLSQL_RESERVED_LOCK && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA301_52 == SQL92_RESERVED_CURRENT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = C; }

                   	else if ( (LA301_52 == SQL92_RESERVED_TRUE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA301_52 == SQL92_RESERVED_FALSE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING; }

                   	else if ( (LA301_52 == SQL92_RESERVED_EXCEPTION && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_F; }

                   	else if ( (LA301_52 == PLSQL_NON_RESERVED_PIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL; }

                   	else if ( (LA301_52 == PLSQL_NON_RESERVED_UNPIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL_F; }

                   	else if ( (LA301_52 == SQL92_RESERVED_FETCH && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = COLON; }

                   	else if ( (LA301_52 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = INTRODUCER; }

                   	 
                   	input.Seek(index301_52);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 53 repeats the PERIOD-first identifier list.
               	case 53 : 
                   	int LA301_53 = input.LA(1);
                   	 
                   	int index301_53 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// SQL92_RESERVED_FETCH after a marked varray gives COLON. In states 3, 30 and
                   	// 54, that same type after the same marked text leads to G,
                   	// PLSQL_RESERVED_COLAUTH and NATIONAL_CHAR_STRING_LIT_F instead.
                   	if ( (LA301_53 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = INTRODUCER; }

                   	else if ( (LA301_53 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = J; }

                   	else if ( (LA301_53 == DELIMITED_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 8; }

                   	else if ( (LA301_53 == SQL92_RESERVED_EXISTS && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 9; }

                   	else if ( (LA301_53 == SQL92_RESERVED_DELETE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = B; }

                   	else if ( (LA301_53 == SQL92_RESERVED_CURSOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BAD; }

                   	else if ( (LA301_53 == SQL92_RESERVED_PRIOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA301_53 == PLSQL_RESERVED_LOCK && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA301_53 == SQL92_RESERVED_CURRENT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = C; }

                   	else if ( (LA301_53 == SQL92_RESERVED_TRUE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA301_53 == SQL92_RESERVED_FALSE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING; }

                   	else if ( (LA301_53 == SQL92_RESERVED_EXCEPTION && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_F; }

                   	else if ( (LA301_53 == PLSQL_NON_RESERVED_PIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL; }

                   	else if ( (LA301_53 == PLSQL_NON_RESERVED_UNPIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL_F; }

                   	else if ( (LA301_53 == SQL92_RESERVED_FETCH && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = COLON; }

                   	 
                   	input.Seek(index301_53);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 54 holds a fourth family of targets for the identifier types, from K, L,
               	// LEFT_BRACE and LEFT_BRACKET through NATIONAL_CHAR_STRING_LIT_F. Each branch is
               	// still gated on varray or tablespace, and there is no PERIOD branch.
               	case 54 : 
                   	int LA301_54 = input.LA(1);
                   	 
                   	int index301_54 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// SQL92_RESERVED_CURSOR after a marked tablespace gives LEFT_PAREN. Other
                   	// states compare LEFT_PAREN against token types, but as a return value here it
                   	// serves only as the next state number.
                   	if ( (LA301_54 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = K; }

                   	else if ( (LA301_54 == DELIMITED_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = L; }

                   	else if ( (LA301_54 == SQL92_RESERVED_EXISTS && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = LEFT_BRACE; }

                   	else if ( (LA301_54 == SQL92_RESERVED_DELETE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = LEFT_BRACKET; }

                   	else if ( (LA301_54 == SQL92_RESERVED_CURSOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = LEFT_PAREN; }

                   	else if ( (LA301_54 == SQL92_RESERVED_PRIOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = LESS_THAN_OP; }

                   	else if ( (LA301_54 == PLSQL_RESERVED_LOCK && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = LESS_THAN_OR_EQUALS_OP; }

                   	else if ( (LA301_54 == SQL92_RESERVED_CURRENT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = M; }

                   	else if ( (LA301_54 == SQL92_RESERVED_TRUE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = MINUS_SIGN; }

                   	else if ( (LA301_54 == SQL92_RESERVED_FALSE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = MLCOMMENT_F; }

                   	else if ( (LA301_54 == SQL92_RESERVED_EXCEPTION && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = MODEL_KEYWORD; }

                   	else if ( (LA301_54 == PLSQL_NON_RESERVED_PIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = N; }

                   	else if ( (LA301_54 == PLSQL_NON_RESERVED_UNPIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = NATIONAL_CHAR_STRING_LIT; }

                   	else if ( (LA301_54 == SQL92_RESERVED_FETCH && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = NATIONAL_CHAR_STRING_LIT_F; }

                   	 
                   	input.Seek(index301_54);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 55 has state 5's three-branch form.
               	case 55 : 
                   	int LA301_55 = input.LA(1);
                   	 
                   	int index301_55 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// SEMICOLON after a marked tablespace gives GREATER_THAN_OR_EQUALS_OP.
                   	// SEMICOLON after a marked monitoring fails here, although state 0 accepts
                   	// that combination.
                   	if ( (LA301_55 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = GREATER_THAN_OP; }

                   	else if ( ((LA301_55 == EOF || LA301_55 == PLSQL_RESERVED_COMPRESS || LA301_55 == PLSQL_RESERVED_NOCOMPRESS || LA301_55 == REGULAR_ID || LA301_55 == SEMICOLON || LA301_55 == SOLIDUS) && input.LT(1).getText().equalsIgnoreCase("tablespace")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( (LA301_55 == LEFT_PAREN && input.LT(1).getText().equalsIgnoreCase("varray")) ) { s = H; }

                   	 
                   	input.Seek(index301_55);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 56 has state 5's three-branch form.
               	case 56 : 
                   	int LA301_56 = input.LA(1);
                   	 
                   	int index301_56 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// LEFT_PAREN after a marked tablespace fails, because the LEFT_PAREN branch
                   	// accepts only varray. The other two branches do not test LEFT_PAREN.
                   	if ( (LA301_56 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = GREATER_THAN_OP; }

                   	else if ( ((LA301_56 == EOF || LA301_56 == PLSQL_RESERVED_COMPRESS || LA301_56 == PLSQL_RESERVED_NOCOMPRESS || LA301_56 == REGULAR_ID || LA301_56 == SEMICOLON || LA301_56 == SOLIDUS) && input.LT(1).getText().equalsIgnoreCase("tablespace")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( (LA301_56 == LEFT_PAREN && input.LT(1).getText().equalsIgnoreCase("varray")) ) { s = H; }

                   	 
                   	input.Seek(index301_56);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 57 uses the PERIOD-last identifier list.
               	case 57 : 
                   	int LA301_57 = input.LA(1);
                   	 
                   	int index301_57 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// SQL92_RESERVED_EXCEPTION after a marked varray gives CHAR_STRING_F, the same
                   	// target it has in every other state of this group.
                   	if ( (LA301_57 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = J; }

                   	else if ( (LA301_57 == DELIMITED_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 8; }

                   	else if ( (LA301_57 == SQL92_RESERVED_EXISTS && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 9; }

                   	else if ( (LA301_57 == SQL92_RESERVED_DELETE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = B; }

                   	else if ( (LA301_57 == SQL92_RESERVED_CURSOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BAD; }

                   	else if ( (LA301_57 == SQL92_RESERVED_PRIOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA301_57 == PLSQL_RESERVED_LOCK && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA301_57 == SQL92_RESERVED_CURRENT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = C; }

                   	else if ( (LA301_57 == SQL92_RESERVED_TRUE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA301_57 == SQL92_RESERVED_FALSE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING; }

                   	else if ( (LA301_57 == SQL92_RESERVED_EXCEPTION && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_F; }

                   	else if ( (LA301_57 == PLSQL_NON_RESERVED_PIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL; }

                   	else if ( (LA301_57 == PLSQL_NON_RESERVED_UNPIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL_F; }

                   	else if ( (LA301_57 == SQL92_RESERVED_FETCH && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = COLON; }

                   	else if ( (LA301_57 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = INTRODUCER; }

                   	 
                   	input.Seek(index301_57);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 58 uses the PERIOD-last identifier list.
               	case 58 : 
                   	int LA301_58 = input.LA(1);
                   	 
                   	int index301_58 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// PLSQL_RESERVED_LOCK after a marked tablespace gives BIT_STRING_LIT. An
                   	// UNSIGNED_INTEGER after the same marked text has no branch and fails.
                   	if ( (LA301_58 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = J; }

                   	else if ( (LA301_58 == DELIMITED_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 8; }

                   	else if ( (LA301_58 == SQL92_RESERVED_EXISTS && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 9; }

                   	else if ( (LA301_58 == SQL92_RESERVED_DELETE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = B; }

                   	else if ( (LA301_58 == SQL92_RESERVED_CURSOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BAD; }

                   	else if ( (LA301_58 == SQL92_RESERVED_PRIOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA301_58 == PLSQL_RESERVED_LOCK && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA301_58 == SQL92_RESERVED_CURRENT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = C; }

                   	else if ( (LA301_58 == SQL92_RESERVED_TRUE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA301_58 == SQL92_RESERVED_FALSE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING; }

                   	else if ( (LA301_58 == SQL92_RESERVED_EXCEPTION && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_F; }

                   	else if ( (LA301_58 == PLSQL_NON_RESERVED_PIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL; }

                   	else if ( (LA301_58 == PLSQL_NON_RESERVED_UNPIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL_F; }

                   	else if ( (LA301_58 == SQL92_RESERVED_FETCH && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = COLON; }

                   	else if ( (LA301_58 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = INTRODUCER; }

                   	 
                   	input.Seek(index301_58);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 59 has state 4's four branches.
               	case 59 : 
                   	int LA301_59 = input.LA(1);
                   	 
                   	int index301_59 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// COMPRESS after a marked tablespace gives GREATER_THAN_OR_EQUALS_OP from the
                   	// first branch, before the combined list is ever evaluated.
                   	if ( (LA301_59 == PLSQL_RESERVED_COMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( ((LA301_59 == EOF || LA301_59 == PLSQL_RESERVED_NOCOMPRESS || LA301_59 == REGULAR_ID || LA301_59 == SEMICOLON || LA301_59 == SOLIDUS) && input.LT(1).getText().equalsIgnoreCase("tablespace")) ) { s = PLSQL_RESERVED_COMPRESS; }

                   	else if ( (LA301_59 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = GREATER_THAN_OP; }

                   	else if ( (LA301_59 == LEFT_PAREN && input.LT(1).getText().equalsIgnoreCase("varray")) ) { s = H; }

                   	 
                   	input.Seek(index301_59);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 60 has state 5's three-branch form.
               	case 60 : 
                   	int LA301_60 = input.LA(1);
                   	 
                   	int index301_60 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// PERIOD after a marked tablespace gives GREATER_THAN_OP. Because PERIOD is
                   	// tested first, it never reaches the terminator group, which does not list
                   	// PERIOD anyway.
                   	if ( (LA301_60 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = GREATER_THAN_OP; }

                   	else if ( ((LA301_60 == EOF || LA301_60 == PLSQL_RESERVED_COMPRESS || LA301_60 == PLSQL_RESERVED_NOCOMPRESS || LA301_60 == REGULAR_ID || LA301_60 == SEMICOLON || LA301_60 == SOLIDUS) && input.LT(1).getText().equalsIgnoreCase("tablespace")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( (LA301_60 == LEFT_PAREN && input.LT(1).getText().equalsIgnoreCase("varray")) ) { s = H; }

                   	 
                   	input.Seek(index301_60);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 61 has state 4's four branches.
               	case 61 : 
                   	int LA301_61 = input.LA(1);
                   	 
                   	int index301_61 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// DELIMITED_ID after a marked tablespace fails: this state lists REGULAR_ID
                   	// among the terminators but has no DELIMITED_ID branch.
                   	if ( (LA301_61 == PLSQL_RESERVED_COMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( ((LA301_61 == EOF || LA301_61 == PLSQL_RESERVED_NOCOMPRESS || LA301_61 == REGULAR_ID || LA301_61 == SEMICOLON || LA301_61 == SOLIDUS) && input.LT(1).getText().equalsIgnoreCase("tablespace")) ) { s = PLSQL_RESERVED_COMPRESS; }

                   	else if ( (LA301_61 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = GREATER_THAN_OP; }

                   	else if ( (LA301_61 == LEFT_PAREN && input.LT(1).getText().equalsIgnoreCase("varray")) ) { s = H; }

                   	 
                   	input.Seek(index301_61);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 62 uses the PERIOD-last identifier list.
               	case 62 : 
                   	int LA301_62 = input.LA(1);
                   	 
                   	int index301_62 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// PLSQL_NON_RESERVED_PIVOT after a marked varray gives CHAR_STRING_PERL. The
                   	// branch checks the exact type value, not a range as state 40 does.
                   	if ( (LA301_62 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = J; }

                   	else if ( (LA301_62 == DELIMITED_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 8; }

                   	else if ( (LA301_62 == SQL92_RESERVED_EXISTS && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 9; }

                   	else if ( (LA301_62 == SQL92_RESERVED_DELETE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = B; }

                   	else if ( (LA301_62 == SQL92_RESERVED_CURSOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BAD; }

                   	else if ( (LA301_62 == SQL92_RESERVED_PRIOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA301_62 == PLSQL_RESERVED_LOCK && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA301_62 == SQL92_RESERVED_CURRENT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = C; }

                   	else if ( (LA301_62 == SQL92_RESERVED_TRUE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA301_62 == SQL92_RESERVED_FALSE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING; }

                   	else if ( (LA301_62 == SQL92_RESERVED_EXCEPTION && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_F; }

                   	else if ( (LA301_62 == PLSQL_NON_RESERVED_PIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL; }

                   	else if ( (LA301_62 == PLSQL_NON_RESERVED_UNPIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL_F; }

                   	else if ( (LA301_62 == SQL92_RESERVED_FETCH && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = COLON; }

                   	else if ( (LA301_62 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = INTRODUCER; }

                   	 
                   	input.Seek(index301_62);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 63 uses the PERIOD-last identifier list.
               	case 63 : 
                   	int LA301_63 = input.LA(1);
                   	 
                   	int index301_63 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// SQL92_RESERVED_FETCH after a marked tablespace gives COLON, while REGULAR_ID
                   	// after the same marked text gives J.
                   	if ( (LA301_63 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = J; }

                   	else if ( (LA301_63 == DELIMITED_ID && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 8; }

                   	else if ( (LA301_63 == SQL92_RESERVED_EXISTS && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = 9; }

                   	else if ( (LA301_63 == SQL92_RESERVED_DELETE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = B; }

                   	else if ( (LA301_63 == SQL92_RESERVED_CURSOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BAD; }

                   	else if ( (LA301_63 == SQL92_RESERVED_PRIOR && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

                   	else if ( (LA301_63 == PLSQL_RESERVED_LOCK && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = BIT_STRING_LIT; }

                   	else if ( (LA301_63 == SQL92_RESERVED_CURRENT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = C; }

                   	else if ( (LA301_63 == SQL92_RESERVED_TRUE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CARRET_OPERATOR_PART; }

                   	else if ( (LA301_63 == SQL92_RESERVED_FALSE && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING; }

                   	else if ( (LA301_63 == SQL92_RESERVED_EXCEPTION && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_F; }

                   	else if ( (LA301_63 == PLSQL_NON_RESERVED_PIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL; }

                   	else if ( (LA301_63 == PLSQL_NON_RESERVED_UNPIVOT && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = CHAR_STRING_PERL_F; }

                   	else if ( (LA301_63 == SQL92_RESERVED_FETCH && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = COLON; }

                   	else if ( (LA301_63 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = INTRODUCER; }

                   	 
                   	input.Seek(index301_63);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 64 has state 5's three-branch form and is the last special state handled.
               	case 64 : 
                   	int LA301_64 = input.LA(1);
                   	 
                   	int index301_64 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// REGULAR_ID after a marked varray fails, because the terminator group
                   	// requires tablespace. REGULAR_ID after tablespace gives
                   	// GREATER_THAN_OR_EQUALS_OP.
                   	if ( (LA301_64 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("varray")||input.LT(1).getText().equalsIgnoreCase("tablespace"))) ) { s = GREATER_THAN_OP; }

                   	else if ( ((LA301_64 == EOF || LA301_64 == PLSQL_RESERVED_COMPRESS || LA301_64 == PLSQL_RESERVED_NOCOMPRESS || LA301_64 == REGULAR_ID || LA301_64 == SEMICOLON || LA301_64 == SOLIDUS) && input.LT(1).getText().equalsIgnoreCase("tablespace")) ) { s = GREATER_THAN_OR_EQUALS_OP; }

                   	else if ( (LA301_64 == LEFT_PAREN && input.LT(1).getText().equalsIgnoreCase("varray")) ) { s = H; }

                   	 
                   	input.Seek(index301_64);
                   	if ( s >= 0 ) return s;
                   	break;
        }
        // Control reaches this point when the entered state had no matching branch or s was
        // outside 0 to 64. While backtracking, failure is signalled through state.failed and -1
        // instead of an exception, so an enclosing predicate can fail quietly and let the parser
        // try another alternative.
        if (state.backtracking > 0) {state.failed = true; return -1;}
        // The exception records the DFA description, decision 301, the entry state saved in _s,
        // and the stream. The stream is back at the position it had on entry.
        NoViableAltException nvae301 =
            new NoViableAltException(dfa.Description, 301, _s, input);
        // dfa.Error receives the exception before it is thrown, so the DFA can handle the report
        // first. The throw then ends prediction for decision 301 and propagates to the rule that
        // asked for it.
        dfa.Error(nvae301);
        // Outside backtracking, every failing path ends here. No fallback alternative is chosen.
        throw nvae301;
    }
}
}
