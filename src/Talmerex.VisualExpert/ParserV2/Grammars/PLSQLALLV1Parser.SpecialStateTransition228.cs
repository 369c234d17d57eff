/*
 * Picks the next state for the predicate-gated states of one DFA in the PL/SQL parser, using the
 * Antlr.Runtime token stream. For a special-state index it reads the type of the token the DFA has
 * reached, then rewinds the stream to its last mark. It then checks the text of the token there
 * against "subpartition" with equalsIgnoreCase, and pairs that check with the type to choose a
 * target. Every arm follows the same order: save the position, rewind, test, then seek back, so
 * the stream's position is unchanged on every exit. A non-negative result is the next state. A
 * failed match returns -1 with the parser's failed flag set while backtracking, and otherwise
 * reports a NoViableAltException to the DFA and throws it.
 */
using System.Collections.Generic;
using System.Collections;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.Common;
using System;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using List = System.Collections.IList;
using ArrayList = System.Collections.Generic.List<object>;
using IDictionary = System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using Talmerex.VisualExpert.Common;
using System;
using Antlr.Runtime;


using List = System.Collections.IList;
using ArrayList = System.Collections.Generic.List<object>;

public partial class PLSQLALLV1Parser : BaseParser 
{
	/// <summary>
	/// The arms are indexed 0 to 61, and each one maps a single special state to its own table of
	/// token types and targets. An s outside that range matches no arm and goes straight to the
	/// failure code after the switch, without touching the stream. Targets are written partly as
	/// literals from 1 to 9 and partly as named constants such as F, B, BAD or EXACT_NUM_LIT. Here
	/// those constants serve only as state numbers, whatever their names suggest elsewhere.
	/// </summary>
	private int SpecialStateTransition228(Antlr.Runtime.DFA dfa, int s, Antlr.Runtime.IIntStream _input) //throws Antlr.Runtime.NoViableAltException
	{
		// The cast is needed because LA, LT, Index, Rewind and Seek are used on this stream in
		// every arm. Passing an IIntStream that is not an ITokenStream would make the cast throw
		// InvalidCastException before any arm runs.
		Antlr.Runtime.ITokenStream TokenStream = (Antlr.Runtime.ITokenStream)_input;
		// _s keeps the incoming state because every arm overwrites s, first with -1 and then
		// possibly with a target. The exception at the end is built from _s, so it names the state
		// that failed even though s is then -1.
		int _s = s;
		// There is no loop around the switch, so one call settles one special state. The method
		// returns from inside an arm, or it leaves the switch once and takes the shared failure
		// path.
		switch ( s )
		{
               	// Arm 0 accepts fifteen token types, each only when the text check passes. PERIOD
               	// goes to F, REGULAR_ID to 4, DELIMITED_ID to 5, and SQL92_RESERVED_EXISTS to 6,
               	// and so on down to SQL92_RESERVED_FETCH, which goes to CHAR_STRING_F. Arms 1, 7,
               	// 8, 19, 24, 25, 28, 37, 40, 41, 42, 46 and 51 carry this same table in this same
               	// order.
               	case 0:
               		// LA(1) is read before the rewind, so it gives the type of the token the DFA
               		// has reached, which can lie past the decision start. The text check below
               		// reads a different position. Each arm gives its locals a distinct suffix
               		// because C# puts all sections of a switch in one declaration space, so
               		// reusing a name in another arm would not compile.
               		int LA22_22 = TokenStream.LA(1);
               		
               		 
               		// The current Index is saved so that the Seek below can put the stream back
               		// exactly where the DFA left it once the predicate has been evaluated.
               		int index22_22 = TokenStream.Index;
               		// Rewind without an argument returns the stream to its last mark, so LT(1)
               		// then yields the token at that mark rather than the one the DFA has moved on
               		// to. For example, with the mark on a word token and the DFA now at a period,
               		// LA22_22 still holds PERIOD while LT(1) after the rewind returns the word
               		// token.
               		TokenStream.Rewind();
               		// -1 is the no-match value. It survives only when no branch fires, and that
               		// decides between returning a target and falling through to the failure code.
               		s = -1;
               		// The branches are tried top to bottom, and && short-circuits, so the text of
               		// LT(1) is fetched only for a branch whose type already matches. Trace:
               		// LA22_22 is REGULAR_ID and the marked token's text passes the check against
               		// "subpartition". The first branch fails on type, the second sets s to 4, and
               		// the remaining branches are skipped.
               		if ( (LA22_22 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = F; }
               		else if ( (LA22_22 == REGULAR_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 4; }
               		else if ( (LA22_22 == DELIMITED_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 5; }
               		else if ( (LA22_22 == SQL92_RESERVED_EXISTS) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 6; }
               		else if ( (LA22_22 == SQL92_RESERVED_DELETE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 7; }
               		else if ( (LA22_22 == SQL92_RESERVED_CURSOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 8; }
               		else if ( (LA22_22 == SQL92_RESERVED_PRIOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 9; }
               		else if ( (LA22_22 == PLSQL_RESERVED_LOCK) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = B; }
               		else if ( (LA22_22 == SQL92_RESERVED_CURRENT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BAD; }
               		else if ( (LA22_22 == SQL92_RESERVED_TRUE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA22_22 == SQL92_RESERVED_FALSE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BIT_STRING_LIT; }
               		else if ( (LA22_22 == SQL92_RESERVED_EXCEPTION) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = C; }
               		else if ( (LA22_22 == PLSQL_NON_RESERVED_PIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA22_22 == PLSQL_NON_RESERVED_UNPIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING; }
               		else if ( (LA22_22 == SQL92_RESERVED_FETCH) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_F; }
               		
               		 
               		// The Seek runs on both outcomes, before the return and before the break.
               		// Neither exit therefore leaves the stream at the rewound mark, and the DFA
               		// continues from the position it had reached.
               		TokenStream.Seek(index22_22);
               		// Only a non-negative s is returned. -1 means the type matched no branch, or
               		// it matched one whose text check failed.
               		if ( s >= 0 ) return s;
               		// The break leaves the switch and reaches the shared failure code after it. No
               		// arm falls into the next one.
               		break;
               	// Arm 1 has the same fifteen-entry table as arm 0, so a given type and text give
               	// the same target from either state; only the saved index differs. Trace:
               	// SQL92_RESERVED_CURSOR with a start token that fails the text check leaves s at
               	// -1, and control reaches the failure code.
               	case 1:
               		int LA22_23 = TokenStream.LA(1);
               		
               		 
               		int index22_23 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_23 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = F; }
               		else if ( (LA22_23 == REGULAR_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 4; }
               		else if ( (LA22_23 == DELIMITED_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 5; }
               		else if ( (LA22_23 == SQL92_RESERVED_EXISTS) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 6; }
               		else if ( (LA22_23 == SQL92_RESERVED_DELETE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 7; }
               		else if ( (LA22_23 == SQL92_RESERVED_CURSOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 8; }
               		else if ( (LA22_23 == SQL92_RESERVED_PRIOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 9; }
               		else if ( (LA22_23 == PLSQL_RESERVED_LOCK) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = B; }
               		else if ( (LA22_23 == SQL92_RESERVED_CURRENT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BAD; }
               		else if ( (LA22_23 == SQL92_RESERVED_TRUE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA22_23 == SQL92_RESERVED_FALSE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BIT_STRING_LIT; }
               		else if ( (LA22_23 == SQL92_RESERVED_EXCEPTION) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = C; }
               		else if ( (LA22_23 == PLSQL_NON_RESERVED_PIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA22_23 == PLSQL_NON_RESERVED_UNPIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING; }
               		else if ( (LA22_23 == SQL92_RESERVED_FETCH) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_F; }
               		
               		 
               		TokenStream.Seek(index22_23);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 2 has only two entries: PERIOD leads to EXACT_NUM_LIT and
               	// SQL92_RESERVED_VALUES to CHAR_STRING_PERL. Any other type, REGULAR_ID included,
               	// leaves s at -1 whatever the text, so identifiers do not move the DFA on from
               	// this state.
               	case 2:
               		int LA22_41 = TokenStream.LA(1);
               		
               		 
               		int index22_41 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		// Trace: LA22_41 is PERIOD and the marked token passes the subpartition check.
               		// s becomes EXACT_NUM_LIT and is returned after the seek back to index22_41.
               		if ( (LA22_41 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = EXACT_NUM_LIT; }
               		else if ( (LA22_41 == SQL92_RESERVED_VALUES) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_PERL; }
               		
               		 
               		TokenStream.Seek(index22_41);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 3 tests fourteen types, REGULAR_ID through SQL92_RESERVED_FETCH, with no
               	// PERIOD entry. It sends them to targets named CHAR_STRING_PERL_F, COLON, COMMA,
               	// COMMENT, D, DELIMITED_ID and onward to EQUALS_OP. A period at the DFA position
               	// therefore yields -1 here even when the text check would pass.
               	case 3:
               		int LA22_42 = TokenStream.LA(1);
               		
               		 
               		int index22_42 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		// Trace: SQL92_RESERVED_DELETE with a passing start token skips the first
               		// three branches on type alone, without reading any text, and matches the
               		// fourth, so s becomes COMMENT.
               		if ( (LA22_42 == REGULAR_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_PERL_F; }
               		else if ( (LA22_42 == DELIMITED_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = COLON; }
               		else if ( (LA22_42 == SQL92_RESERVED_EXISTS) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = COMMA; }
               		else if ( (LA22_42 == SQL92_RESERVED_DELETE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = COMMENT; }
               		else if ( (LA22_42 == SQL92_RESERVED_CURSOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = D; }
               		else if ( (LA22_42 == SQL92_RESERVED_PRIOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = DELIMITED_ID; }
               		else if ( (LA22_42 == PLSQL_RESERVED_LOCK) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = DELIMITED_ID_F; }
               		else if ( (LA22_42 == SQL92_RESERVED_CURRENT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = DOLLAR_SIGN; }
               		else if ( (LA22_42 == SQL92_RESERVED_TRUE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = DOUBLE_ASTERISK; }
               		else if ( (LA22_42 == SQL92_RESERVED_FALSE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = DOUBLE_AT_SIGN; }
               		else if ( (LA22_42 == SQL92_RESERVED_EXCEPTION) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = DOUBLE_PERIOD; }
               		else if ( (LA22_42 == PLSQL_NON_RESERVED_PIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = DQUOTE; }
               		else if ( (LA22_42 == PLSQL_NON_RESERVED_UNPIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = E; }
               		else if ( (LA22_42 == SQL92_RESERVED_FETCH) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = EQUALS_OP; }
               		
               		 
               		TokenStream.Seek(index22_42);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 4 accepts the same two types as arm 2, with the same targets, but tests
               	// SQL92_RESERVED_VALUES first. As each branch names a different constant, this
               	// order can change a result only if those two constants share a value. Arms 5, 15,
               	// 17, 21, 23, 30, 33, 38, 45, 52, 54, 55 and 59 use this same layout.
               	case 4:
               		int LA22_60 = TokenStream.LA(1);
               		
               		 
               		int index22_60 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_60 == SQL92_RESERVED_VALUES) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_PERL; }
               		else if ( (LA22_60 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = EXACT_NUM_LIT; }
               		
               		 
               		TokenStream.Seek(index22_60);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 5 repeats arm 4. Trace: the DFA position holds SQL92_RESERVED_VALUES but the
               	// marked token fails the text check. The first branch fails on the text, the
               	// second fails on the type, s stays -1, and the stream is sought back before the
               	// break.
               	case 5:
               		int LA22_61 = TokenStream.LA(1);
               		
               		 
               		int index22_61 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_61 == SQL92_RESERVED_VALUES) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_PERL; }
               		else if ( (LA22_61 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = EXACT_NUM_LIT; }
               		
               		 
               		TokenStream.Seek(index22_61);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 6 is the only arm that tests LEFT_PAREN as a type. REGULAR_ID goes to
               	// EXCEPTION_KEYWORD and LEFT_PAREN goes to EXCLAMATION_OPERATOR_PART. Both
               	// branches still require the marked token to pass the subpartition check, so a
               	// parenthesis on its own does not move the DFA on.
               	case 6:
               		int LA22_62 = TokenStream.LA(1);
               		
               		 
               		int index22_62 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_62 == REGULAR_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = EXCEPTION_KEYWORD; }
               		else if ( (LA22_62 == LEFT_PAREN) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = EXCLAMATION_OPERATOR_PART; }
               		
               		 
               		TokenStream.Seek(index22_62);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 7 uses the fifteen-entry table of arm 0. Trace: LA22_65 is
               	// PLSQL_RESERVED_LOCK and the marked token passes the check, so s becomes B and is
               	// returned once the stream is back at index22_65.
               	case 7:
               		int LA22_65 = TokenStream.LA(1);
               		
               		 
               		int index22_65 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_65 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = F; }
               		else if ( (LA22_65 == REGULAR_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 4; }
               		else if ( (LA22_65 == DELIMITED_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 5; }
               		else if ( (LA22_65 == SQL92_RESERVED_EXISTS) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 6; }
               		else if ( (LA22_65 == SQL92_RESERVED_DELETE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 7; }
               		else if ( (LA22_65 == SQL92_RESERVED_CURSOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 8; }
               		else if ( (LA22_65 == SQL92_RESERVED_PRIOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 9; }
               		else if ( (LA22_65 == PLSQL_RESERVED_LOCK) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = B; }
               		else if ( (LA22_65 == SQL92_RESERVED_CURRENT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BAD; }
               		else if ( (LA22_65 == SQL92_RESERVED_TRUE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA22_65 == SQL92_RESERVED_FALSE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BIT_STRING_LIT; }
               		else if ( (LA22_65 == SQL92_RESERVED_EXCEPTION) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = C; }
               		else if ( (LA22_65 == PLSQL_NON_RESERVED_PIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA22_65 == PLSQL_NON_RESERVED_UNPIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING; }
               		else if ( (LA22_65 == SQL92_RESERVED_FETCH) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_F; }
               		
               		 
               		TokenStream.Seek(index22_65);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 8, again with arm 0's table. A DELIMITED_ID at the DFA position with a
               	// passing marked token gives 5. Because the type was read before the rewind, the
               	// DELIMITED_ID and the subpartition word are different tokens whenever the DFA has
               	// moved past the mark.
               	case 8:
               		int LA22_66 = TokenStream.LA(1);
               		
               		 
               		int index22_66 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_66 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = F; }
               		else if ( (LA22_66 == REGULAR_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 4; }
               		else if ( (LA22_66 == DELIMITED_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 5; }
               		else if ( (LA22_66 == SQL92_RESERVED_EXISTS) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 6; }
               		else if ( (LA22_66 == SQL92_RESERVED_DELETE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 7; }
               		else if ( (LA22_66 == SQL92_RESERVED_CURSOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 8; }
               		else if ( (LA22_66 == SQL92_RESERVED_PRIOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 9; }
               		else if ( (LA22_66 == PLSQL_RESERVED_LOCK) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = B; }
               		else if ( (LA22_66 == SQL92_RESERVED_CURRENT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BAD; }
               		else if ( (LA22_66 == SQL92_RESERVED_TRUE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA22_66 == SQL92_RESERVED_FALSE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BIT_STRING_LIT; }
               		else if ( (LA22_66 == SQL92_RESERVED_EXCEPTION) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = C; }
               		else if ( (LA22_66 == PLSQL_NON_RESERVED_PIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA22_66 == PLSQL_NON_RESERVED_UNPIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING; }
               		else if ( (LA22_66 == SQL92_RESERVED_FETCH) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_F; }
               		
               		 
               		TokenStream.Seek(index22_66);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 9 holds the same fifteen type-to-target pairs as arm 0 but lists PERIOD
               	// last, after SQL92_RESERVED_FETCH. With distinct constants a period still leads
               	// to F. Arms 10, 11, 12, 16, 22, 36, 43, 47, 48, 56, 57, 60 and 61 use this
               	// PERIOD-last layout.
               	case 9:
               		int LA22_70 = TokenStream.LA(1);
               		
               		 
               		int index22_70 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		// Trace: PERIOD with a passing marked token fails the first fourteen branches
               		// on type, without any text read. The last branch then passes and s becomes F.
               		if ( (LA22_70 == REGULAR_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 4; }
               		else if ( (LA22_70 == DELIMITED_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 5; }
               		else if ( (LA22_70 == SQL92_RESERVED_EXISTS) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 6; }
               		else if ( (LA22_70 == SQL92_RESERVED_DELETE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 7; }
               		else if ( (LA22_70 == SQL92_RESERVED_CURSOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 8; }
               		else if ( (LA22_70 == SQL92_RESERVED_PRIOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 9; }
               		else if ( (LA22_70 == PLSQL_RESERVED_LOCK) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = B; }
               		else if ( (LA22_70 == SQL92_RESERVED_CURRENT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BAD; }
               		else if ( (LA22_70 == SQL92_RESERVED_TRUE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA22_70 == SQL92_RESERVED_FALSE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BIT_STRING_LIT; }
               		else if ( (LA22_70 == SQL92_RESERVED_EXCEPTION) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = C; }
               		else if ( (LA22_70 == PLSQL_NON_RESERVED_PIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA22_70 == PLSQL_NON_RESERVED_UNPIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING; }
               		else if ( (LA22_70 == SQL92_RESERVED_FETCH) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_F; }
               		else if ( (LA22_70 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = F; }
               		
               		 
               		TokenStream.Seek(index22_70);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 10 mirrors arm 9. An SQL92_RESERVED_TRUE lookahead with a passing start
               	// token gives BINDVAR_QUESTION_MARK, a constant that this method uses purely as
               	// the number of the next state.
               	case 10:
               		int LA22_71 = TokenStream.LA(1);
               		
               		 
               		int index22_71 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_71 == REGULAR_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 4; }
               		else if ( (LA22_71 == DELIMITED_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 5; }
               		else if ( (LA22_71 == SQL92_RESERVED_EXISTS) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 6; }
               		else if ( (LA22_71 == SQL92_RESERVED_DELETE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 7; }
               		else if ( (LA22_71 == SQL92_RESERVED_CURSOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 8; }
               		else if ( (LA22_71 == SQL92_RESERVED_PRIOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 9; }
               		else if ( (LA22_71 == PLSQL_RESERVED_LOCK) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = B; }
               		else if ( (LA22_71 == SQL92_RESERVED_CURRENT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BAD; }
               		else if ( (LA22_71 == SQL92_RESERVED_TRUE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA22_71 == SQL92_RESERVED_FALSE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BIT_STRING_LIT; }
               		else if ( (LA22_71 == SQL92_RESERVED_EXCEPTION) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = C; }
               		else if ( (LA22_71 == PLSQL_NON_RESERVED_PIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA22_71 == PLSQL_NON_RESERVED_UNPIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING; }
               		else if ( (LA22_71 == SQL92_RESERVED_FETCH) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_F; }
               		else if ( (LA22_71 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = F; }
               		
               		 
               		TokenStream.Seek(index22_71);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 11 has arm 9's layout. Trace: SQL92_RESERVED_FALSE with a passing marked
               	// token gives BIT_STRING_LIT. The same type with a failing marked token yields -1,
               	// because no other branch in the arm tests SQL92_RESERVED_FALSE.
               	case 11:
               		int LA22_73 = TokenStream.LA(1);
               		
               		 
               		int index22_73 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_73 == REGULAR_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 4; }
               		else if ( (LA22_73 == DELIMITED_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 5; }
               		else if ( (LA22_73 == SQL92_RESERVED_EXISTS) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 6; }
               		else if ( (LA22_73 == SQL92_RESERVED_DELETE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 7; }
               		else if ( (LA22_73 == SQL92_RESERVED_CURSOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 8; }
               		else if ( (LA22_73 == SQL92_RESERVED_PRIOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 9; }
               		else if ( (LA22_73 == PLSQL_RESERVED_LOCK) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = B; }
               		else if ( (LA22_73 == SQL92_RESERVED_CURRENT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BAD; }
               		else if ( (LA22_73 == SQL92_RESERVED_TRUE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA22_73 == SQL92_RESERVED_FALSE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BIT_STRING_LIT; }
               		else if ( (LA22_73 == SQL92_RESERVED_EXCEPTION) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = C; }
               		else if ( (LA22_73 == PLSQL_NON_RESERVED_PIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA22_73 == PLSQL_NON_RESERVED_UNPIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING; }
               		else if ( (LA22_73 == SQL92_RESERVED_FETCH) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_F; }
               		else if ( (LA22_73 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = F; }
               		
               		 
               		TokenStream.Seek(index22_73);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 12 matches arm 9. An SQL92_RESERVED_EXCEPTION lookahead with a passing text
               	// check gives C. A type outside the fifteen listed, such as LEFT_PAREN, leaves s
               	// at -1 without any text being read, since every type comparison fails first.
               	case 12:
               		int LA22_74 = TokenStream.LA(1);
               		
               		 
               		int index22_74 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_74 == REGULAR_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 4; }
               		else if ( (LA22_74 == DELIMITED_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 5; }
               		else if ( (LA22_74 == SQL92_RESERVED_EXISTS) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 6; }
               		else if ( (LA22_74 == SQL92_RESERVED_DELETE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 7; }
               		else if ( (LA22_74 == SQL92_RESERVED_CURSOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 8; }
               		else if ( (LA22_74 == SQL92_RESERVED_PRIOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 9; }
               		else if ( (LA22_74 == PLSQL_RESERVED_LOCK) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = B; }
               		else if ( (LA22_74 == SQL92_RESERVED_CURRENT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BAD; }
               		else if ( (LA22_74 == SQL92_RESERVED_TRUE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA22_74 == SQL92_RESERVED_FALSE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BIT_STRING_LIT; }
               		else if ( (LA22_74 == SQL92_RESERVED_EXCEPTION) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = C; }
               		else if ( (LA22_74 == PLSQL_NON_RESERVED_PIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA22_74 == PLSQL_NON_RESERVED_UNPIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING; }
               		else if ( (LA22_74 == SQL92_RESERVED_FETCH) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_F; }
               		else if ( (LA22_74 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = F; }
               		
               		 
               		TokenStream.Seek(index22_74);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 13 is the two-entry table with PERIOD first, as in arm 2. Arms 14, 18, 20,
               	// 27, 29, 31, 39, 44, 49, 50, 53 and 58 share that table. Trace:
               	// SQL92_RESERVED_VALUES with a passing marked token fails the first branch on type
               	// and sets CHAR_STRING_PERL in the second.
               	case 13:
               		int LA22_76 = TokenStream.LA(1);
               		
               		 
               		int index22_76 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_76 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = EXACT_NUM_LIT; }
               		else if ( (LA22_76 == SQL92_RESERVED_VALUES) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_PERL; }
               		
               		 
               		TokenStream.Seek(index22_76);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 14 repeats arm 13. REGULAR_ID, which the fifteen-entry arms accept, is
               	// absent here, so the same identifier lookahead can pass from one state and fail
               	// from this one.
               	case 14:
               		int LA22_77 = TokenStream.LA(1);
               		
               		 
               		int index22_77 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_77 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = EXACT_NUM_LIT; }
               		else if ( (LA22_77 == SQL92_RESERVED_VALUES) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_PERL; }
               		
               		 
               		TokenStream.Seek(index22_77);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 15 uses the VALUES-first order of arm 4. When it fails, the break still
               	// comes after the Seek, so the failure code sees the stream at index22_78 and not
               	// at the rewound mark.
               	case 15:
               		int LA22_78 = TokenStream.LA(1);
               		
               		 
               		int index22_78 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_78 == SQL92_RESERVED_VALUES) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_PERL; }
               		else if ( (LA22_78 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = EXACT_NUM_LIT; }
               		
               		 
               		TokenStream.Seek(index22_78);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 16 has the PERIOD-last table of arm 9. Trace: PLSQL_NON_RESERVED_PIVOT with
               	// a passing start token matches the twelfth branch and yields
               	// CARRET_OPERATOR_PART.
               	case 16:
               		int LA22_79 = TokenStream.LA(1);
               		
               		 
               		int index22_79 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_79 == REGULAR_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 4; }
               		else if ( (LA22_79 == DELIMITED_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 5; }
               		else if ( (LA22_79 == SQL92_RESERVED_EXISTS) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 6; }
               		else if ( (LA22_79 == SQL92_RESERVED_DELETE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 7; }
               		else if ( (LA22_79 == SQL92_RESERVED_CURSOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 8; }
               		else if ( (LA22_79 == SQL92_RESERVED_PRIOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 9; }
               		else if ( (LA22_79 == PLSQL_RESERVED_LOCK) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = B; }
               		else if ( (LA22_79 == SQL92_RESERVED_CURRENT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BAD; }
               		else if ( (LA22_79 == SQL92_RESERVED_TRUE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA22_79 == SQL92_RESERVED_FALSE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BIT_STRING_LIT; }
               		else if ( (LA22_79 == SQL92_RESERVED_EXCEPTION) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = C; }
               		else if ( (LA22_79 == PLSQL_NON_RESERVED_PIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA22_79 == PLSQL_NON_RESERVED_UNPIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING; }
               		else if ( (LA22_79 == SQL92_RESERVED_FETCH) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_F; }
               		else if ( (LA22_79 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = F; }
               		
               		 
               		TokenStream.Seek(index22_79);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 17 tests VALUES first, then PERIOD. With PERIOD at the DFA position and a
               	// passing text check, the first branch fails on type and the second sets
               	// EXACT_NUM_LIT.
               	case 17:
               		int LA22_80 = TokenStream.LA(1);
               		
               		 
               		int index22_80 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_80 == SQL92_RESERVED_VALUES) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_PERL; }
               		else if ( (LA22_80 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = EXACT_NUM_LIT; }
               		
               		 
               		TokenStream.Seek(index22_80);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 18 tests PERIOD first, then VALUES. With distinct constants it gives the
               	// same result as arm 17 for every input; only the order of the comparisons
               	// differs.
               	case 18:
               		int LA22_81 = TokenStream.LA(1);
               		
               		 
               		int index22_81 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_81 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = EXACT_NUM_LIT; }
               		else if ( (LA22_81 == SQL92_RESERVED_VALUES) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_PERL; }
               		
               		 
               		TokenStream.Seek(index22_81);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 19 has arm 0's PERIOD-first table. Trace: PLSQL_NON_RESERVED_UNPIVOT with a
               	// passing marked token gives CHAR_STRING, the thirteenth target in the run.
               	case 19:
               		int LA22_83 = TokenStream.LA(1);
               		
               		 
               		int index22_83 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_83 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = F; }
               		else if ( (LA22_83 == REGULAR_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 4; }
               		else if ( (LA22_83 == DELIMITED_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 5; }
               		else if ( (LA22_83 == SQL92_RESERVED_EXISTS) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 6; }
               		else if ( (LA22_83 == SQL92_RESERVED_DELETE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 7; }
               		else if ( (LA22_83 == SQL92_RESERVED_CURSOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 8; }
               		else if ( (LA22_83 == SQL92_RESERVED_PRIOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 9; }
               		else if ( (LA22_83 == PLSQL_RESERVED_LOCK) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = B; }
               		else if ( (LA22_83 == SQL92_RESERVED_CURRENT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BAD; }
               		else if ( (LA22_83 == SQL92_RESERVED_TRUE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA22_83 == SQL92_RESERVED_FALSE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BIT_STRING_LIT; }
               		else if ( (LA22_83 == SQL92_RESERVED_EXCEPTION) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = C; }
               		else if ( (LA22_83 == PLSQL_NON_RESERVED_PIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA22_83 == PLSQL_NON_RESERVED_UNPIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING; }
               		else if ( (LA22_83 == SQL92_RESERVED_FETCH) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_F; }
               		
               		 
               		TokenStream.Seek(index22_83);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 20 is the two-entry table with PERIOD first. Any lookahead other than PERIOD
               	// or SQL92_RESERVED_VALUES reaches the Seek with s still -1 and then goes to the
               	// failure code.
               	case 20:
               		int LA22_84 = TokenStream.LA(1);
               		
               		 
               		int index22_84 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_84 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = EXACT_NUM_LIT; }
               		else if ( (LA22_84 == SQL92_RESERVED_VALUES) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_PERL; }
               		
               		 
               		TokenStream.Seek(index22_84);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 21 tests VALUES first. The LT(1) call in a matching branch comes after the
               	// rewind, so it reads the token whose type sits in LA22_85 only when the DFA has
               	// not moved past the mark.
               	case 21:
               		int LA22_85 = TokenStream.LA(1);
               		
               		 
               		int index22_85 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_85 == SQL92_RESERVED_VALUES) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_PERL; }
               		else if ( (LA22_85 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = EXACT_NUM_LIT; }
               		
               		 
               		TokenStream.Seek(index22_85);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 22 has the fifteen entries with PERIOD last. Trace: SQL92_RESERVED_FETCH
               	// with a passing start token gives CHAR_STRING_F, which is also the last target in
               	// arm 0's order.
               	case 22:
               		int LA22_86 = TokenStream.LA(1);
               		
               		 
               		int index22_86 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_86 == REGULAR_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 4; }
               		else if ( (LA22_86 == DELIMITED_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 5; }
               		else if ( (LA22_86 == SQL92_RESERVED_EXISTS) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 6; }
               		else if ( (LA22_86 == SQL92_RESERVED_DELETE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 7; }
               		else if ( (LA22_86 == SQL92_RESERVED_CURSOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 8; }
               		else if ( (LA22_86 == SQL92_RESERVED_PRIOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 9; }
               		else if ( (LA22_86 == PLSQL_RESERVED_LOCK) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = B; }
               		else if ( (LA22_86 == SQL92_RESERVED_CURRENT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BAD; }
               		else if ( (LA22_86 == SQL92_RESERVED_TRUE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA22_86 == SQL92_RESERVED_FALSE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BIT_STRING_LIT; }
               		else if ( (LA22_86 == SQL92_RESERVED_EXCEPTION) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = C; }
               		else if ( (LA22_86 == PLSQL_NON_RESERVED_PIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA22_86 == PLSQL_NON_RESERVED_UNPIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING; }
               		else if ( (LA22_86 == SQL92_RESERVED_FETCH) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_F; }
               		else if ( (LA22_86 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = F; }
               		
               		 
               		TokenStream.Seek(index22_86);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 23 tests VALUES and then PERIOD, and its outcomes equal arm 4's. A call that
               	// ends in the return leaves s set to either CHAR_STRING_PERL or EXACT_NUM_LIT.
               	case 23:
               		int LA22_87 = TokenStream.LA(1);
               		
               		 
               		int index22_87 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_87 == SQL92_RESERVED_VALUES) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_PERL; }
               		else if ( (LA22_87 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = EXACT_NUM_LIT; }
               		
               		 
               		TokenStream.Seek(index22_87);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 24 has arm 0's table. Trace: SQL92_RESERVED_EXISTS with a passing marked
               	// token gives 6, after the PERIOD, REGULAR_ID and DELIMITED_ID branches fail on
               	// type.
               	case 24:
               		int LA22_90 = TokenStream.LA(1);
               		
               		 
               		int index22_90 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_90 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = F; }
               		else if ( (LA22_90 == REGULAR_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 4; }
               		else if ( (LA22_90 == DELIMITED_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 5; }
               		else if ( (LA22_90 == SQL92_RESERVED_EXISTS) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 6; }
               		else if ( (LA22_90 == SQL92_RESERVED_DELETE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 7; }
               		else if ( (LA22_90 == SQL92_RESERVED_CURSOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 8; }
               		else if ( (LA22_90 == SQL92_RESERVED_PRIOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 9; }
               		else if ( (LA22_90 == PLSQL_RESERVED_LOCK) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = B; }
               		else if ( (LA22_90 == SQL92_RESERVED_CURRENT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BAD; }
               		else if ( (LA22_90 == SQL92_RESERVED_TRUE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA22_90 == SQL92_RESERVED_FALSE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BIT_STRING_LIT; }
               		else if ( (LA22_90 == SQL92_RESERVED_EXCEPTION) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = C; }
               		else if ( (LA22_90 == PLSQL_NON_RESERVED_PIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA22_90 == PLSQL_NON_RESERVED_UNPIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING; }
               		else if ( (LA22_90 == SQL92_RESERVED_FETCH) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_F; }
               		
               		 
               		TokenStream.Seek(index22_90);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 25 has arm 0's table. SQL92_RESERVED_PRIOR with a passing marked token gives
               	// 9, the largest literal target in this method.
               	case 25:
               		int LA22_91 = TokenStream.LA(1);
               		
               		 
               		int index22_91 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_91 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = F; }
               		else if ( (LA22_91 == REGULAR_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 4; }
               		else if ( (LA22_91 == DELIMITED_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 5; }
               		else if ( (LA22_91 == SQL92_RESERVED_EXISTS) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 6; }
               		else if ( (LA22_91 == SQL92_RESERVED_DELETE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 7; }
               		else if ( (LA22_91 == SQL92_RESERVED_CURSOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 8; }
               		else if ( (LA22_91 == SQL92_RESERVED_PRIOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 9; }
               		else if ( (LA22_91 == PLSQL_RESERVED_LOCK) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = B; }
               		else if ( (LA22_91 == SQL92_RESERVED_CURRENT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BAD; }
               		else if ( (LA22_91 == SQL92_RESERVED_TRUE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA22_91 == SQL92_RESERVED_FALSE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BIT_STRING_LIT; }
               		else if ( (LA22_91 == SQL92_RESERVED_EXCEPTION) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = C; }
               		else if ( (LA22_91 == PLSQL_NON_RESERVED_PIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA22_91 == PLSQL_NON_RESERVED_UNPIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING; }
               		else if ( (LA22_91 == SQL92_RESERVED_FETCH) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_F; }
               		
               		 
               		TokenStream.Seek(index22_91);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 26 has the widest table, with sixteen entries. It adds INTRODUCER, sent to
               	// 3, in front of the standard REGULAR_ID-to-CHAR_STRING_F run, and
               	// SQL92_RESERVED_VALUES, sent to CHAR_STRING_PERL, after it. It has no PERIOD
               	// entry, so a period fails here even with a passing text check.
               	case 26:
               		int LA22_92 = TokenStream.LA(1);
               		
               		 
               		int index22_92 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		// Trace: INTRODUCER with a passing marked token matches the first branch and s
               		// becomes 3. Arm 26 is the only arm that can return 3.
               		if ( (LA22_92 == INTRODUCER) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 3; }
               		else if ( (LA22_92 == REGULAR_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 4; }
               		else if ( (LA22_92 == DELIMITED_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 5; }
               		else if ( (LA22_92 == SQL92_RESERVED_EXISTS) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 6; }
               		else if ( (LA22_92 == SQL92_RESERVED_DELETE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 7; }
               		else if ( (LA22_92 == SQL92_RESERVED_CURSOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 8; }
               		else if ( (LA22_92 == SQL92_RESERVED_PRIOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 9; }
               		else if ( (LA22_92 == PLSQL_RESERVED_LOCK) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = B; }
               		else if ( (LA22_92 == SQL92_RESERVED_CURRENT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BAD; }
               		else if ( (LA22_92 == SQL92_RESERVED_TRUE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA22_92 == SQL92_RESERVED_FALSE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BIT_STRING_LIT; }
               		else if ( (LA22_92 == SQL92_RESERVED_EXCEPTION) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = C; }
               		else if ( (LA22_92 == PLSQL_NON_RESERVED_PIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA22_92 == PLSQL_NON_RESERVED_UNPIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING; }
               		else if ( (LA22_92 == SQL92_RESERVED_FETCH) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_F; }
               		else if ( (LA22_92 == SQL92_RESERVED_VALUES) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_PERL; }
               		
               		 
               		TokenStream.Seek(index22_92);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 27 is the two-entry table with PERIOD first. If the marked token fails the
               	// check, both branches fail even on a PERIOD or VALUES lookahead, because the type
               	// and text tests are joined by &&.
               	case 27:
               		int LA22_93 = TokenStream.LA(1);
               		
               		 
               		int index22_93 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_93 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = EXACT_NUM_LIT; }
               		else if ( (LA22_93 == SQL92_RESERVED_VALUES) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_PERL; }
               		
               		 
               		TokenStream.Seek(index22_93);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 28 has arm 0's table. Trace: SQL92_RESERVED_CURRENT with a passing marked
               	// token gives BAD, another named constant used here only as a state number.
               	case 28:
               		int LA22_94 = TokenStream.LA(1);
               		
               		 
               		int index22_94 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_94 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = F; }
               		else if ( (LA22_94 == REGULAR_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 4; }
               		else if ( (LA22_94 == DELIMITED_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 5; }
               		else if ( (LA22_94 == SQL92_RESERVED_EXISTS) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 6; }
               		else if ( (LA22_94 == SQL92_RESERVED_DELETE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 7; }
               		else if ( (LA22_94 == SQL92_RESERVED_CURSOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 8; }
               		else if ( (LA22_94 == SQL92_RESERVED_PRIOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 9; }
               		else if ( (LA22_94 == PLSQL_RESERVED_LOCK) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = B; }
               		else if ( (LA22_94 == SQL92_RESERVED_CURRENT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BAD; }
               		else if ( (LA22_94 == SQL92_RESERVED_TRUE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA22_94 == SQL92_RESERVED_FALSE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BIT_STRING_LIT; }
               		else if ( (LA22_94 == SQL92_RESERVED_EXCEPTION) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = C; }
               		else if ( (LA22_94 == PLSQL_NON_RESERVED_PIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA22_94 == PLSQL_NON_RESERVED_UNPIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING; }
               		else if ( (LA22_94 == SQL92_RESERVED_FETCH) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_F; }
               		
               		 
               		TokenStream.Seek(index22_94);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 29 is the two-entry table with PERIOD first. The saved index belongs to this
               	// arm alone, so its Seek restores exactly the position read when this arm began.
               	case 29:
               		int LA22_109 = TokenStream.LA(1);
               		
               		 
               		int index22_109 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_109 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = EXACT_NUM_LIT; }
               		else if ( (LA22_109 == SQL92_RESERVED_VALUES) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_PERL; }
               		
               		 
               		TokenStream.Seek(index22_109);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 30 tests VALUES first, then PERIOD. Trace: PERIOD with a passing marked
               	// token skips the first branch on type and yields EXACT_NUM_LIT.
               	case 30:
               		int LA22_110 = TokenStream.LA(1);
               		
               		 
               		int index22_110 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_110 == SQL92_RESERVED_VALUES) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_PERL; }
               		else if ( (LA22_110 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = EXACT_NUM_LIT; }
               		
               		 
               		TokenStream.Seek(index22_110);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 31 is the two-entry table with PERIOD first. Trace: SQL92_RESERVED_VALUES
               	// with a passing marked token yields CHAR_STRING_PERL from the second branch.
               	case 31:
               		int LA22_111 = TokenStream.LA(1);
               		
               		 
               		int index22_111 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_111 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = EXACT_NUM_LIT; }
               		else if ( (LA22_111 == SQL92_RESERVED_VALUES) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_PERL; }
               		
               		 
               		TokenStream.Seek(index22_111);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 32 maps the fourteen types REGULAR_ID through SQL92_RESERVED_FETCH to a
               	// target set of its own, from LEFT_PAREN and LESS_THAN_OP through O and P, with no
               	// PERIOD entry. Trace: SQL92_RESERVED_TRUE with a passing marked token gives
               	// NATIONAL_CHAR_STRING_LIT.
               	case 32:
               		int LA22_112 = TokenStream.LA(1);
               		
               		 
               		int index22_112 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_112 == REGULAR_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = LEFT_PAREN; }
               		else if ( (LA22_112 == DELIMITED_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = LESS_THAN_OP; }
               		else if ( (LA22_112 == SQL92_RESERVED_EXISTS) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = LESS_THAN_OR_EQUALS_OP; }
               		else if ( (LA22_112 == SQL92_RESERVED_DELETE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = M; }
               		else if ( (LA22_112 == SQL92_RESERVED_CURSOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = MINUS_SIGN; }
               		else if ( (LA22_112 == SQL92_RESERVED_PRIOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = MLCOMMENT_F; }
               		else if ( (LA22_112 == PLSQL_RESERVED_LOCK) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = MODEL_KEYWORD; }
               		else if ( (LA22_112 == SQL92_RESERVED_CURRENT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = N; }
               		else if ( (LA22_112 == SQL92_RESERVED_TRUE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = NATIONAL_CHAR_STRING_LIT; }
               		else if ( (LA22_112 == SQL92_RESERVED_FALSE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = NATIONAL_CHAR_STRING_LIT_F; }
               		else if ( (LA22_112 == SQL92_RESERVED_EXCEPTION) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = NEWLINE; }
               		else if ( (LA22_112 == PLSQL_NON_RESERVED_PIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = NOT_EQUAL_OP; }
               		else if ( (LA22_112 == PLSQL_NON_RESERVED_UNPIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = O; }
               		else if ( (LA22_112 == SQL92_RESERVED_FETCH) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = P; }
               		
               		 
               		TokenStream.Seek(index22_112);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 33 tests VALUES first, then PERIOD. A DELIMITED_ID lookahead, accepted by
               	// the fifteen-entry arms, yields -1 here regardless of the text.
               	case 33:
               		int LA22_113 = TokenStream.LA(1);
               		
               		 
               		int index22_113 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_113 == SQL92_RESERVED_VALUES) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_PERL; }
               		else if ( (LA22_113 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = EXACT_NUM_LIT; }
               		
               		 
               		TokenStream.Seek(index22_113);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 34 is the only arm with a branch that needs no text check: T__222 at the DFA
               	// position leads to 2 on its type alone. REGULAR_ID still needs a passing marked
               	// token and leads to 1.
               	case 34:
               		int LA22_114 = TokenStream.LA(1);
               		
               		 
               		int index22_114 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		// Trace: T__222 fails the first branch on type without calling LT(1), then
               		// sets 2. A REGULAR_ID whose marked token fails the check gives -1, because
               		// with distinct constants the T__222 branch cannot match it. The rewind and
               		// seek run either way.
               		if ( (LA22_114 == REGULAR_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 1; }
               		else if ( (LA22_114 == T__222) ) { s = 2; }
               		
               		 
               		TokenStream.Seek(index22_114);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 35 gives the fourteen types another target set, FOR_NOTATION, G and
               	// GREATER_THAN_OP onward to LEFT_BRACKET, again with no PERIOD entry. Trace:
               	// SQL92_RESERVED_CURSOR with a passing marked token gives H.
               	case 35:
               		int LA22_115 = TokenStream.LA(1);
               		
               		 
               		int index22_115 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_115 == REGULAR_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = FOR_NOTATION; }
               		else if ( (LA22_115 == DELIMITED_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = G; }
               		else if ( (LA22_115 == SQL92_RESERVED_EXISTS) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = GREATER_THAN_OP; }
               		else if ( (LA22_115 == SQL92_RESERVED_DELETE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = GREATER_THAN_OR_EQUALS_OP; }
               		else if ( (LA22_115 == SQL92_RESERVED_CURSOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = H; }
               		else if ( (LA22_115 == SQL92_RESERVED_PRIOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = HASH_SIGN; }
               		else if ( (LA22_115 == PLSQL_RESERVED_LOCK) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = HEX_STRING_LIT; }
               		else if ( (LA22_115 == SQL92_RESERVED_CURRENT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = I; }
               		else if ( (LA22_115 == SQL92_RESERVED_TRUE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = INTRODUCER; }
               		else if ( (LA22_115 == SQL92_RESERVED_FALSE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = J; }
               		else if ( (LA22_115 == SQL92_RESERVED_EXCEPTION) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = K; }
               		else if ( (LA22_115 == PLSQL_NON_RESERVED_PIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = L; }
               		else if ( (LA22_115 == PLSQL_NON_RESERVED_UNPIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = LEFT_BRACE; }
               		else if ( (LA22_115 == SQL92_RESERVED_FETCH) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = LEFT_BRACKET; }
               		
               		 
               		TokenStream.Seek(index22_115);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 36 has the fifteen entries with PERIOD last. Trace: REGULAR_ID with a
               	// passing marked token matches the very first branch and gives 4 without testing
               	// the other fourteen.
               	case 36:
               		int LA22_116 = TokenStream.LA(1);
               		
               		 
               		int index22_116 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_116 == REGULAR_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 4; }
               		else if ( (LA22_116 == DELIMITED_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 5; }
               		else if ( (LA22_116 == SQL92_RESERVED_EXISTS) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 6; }
               		else if ( (LA22_116 == SQL92_RESERVED_DELETE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 7; }
               		else if ( (LA22_116 == SQL92_RESERVED_CURSOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 8; }
               		else if ( (LA22_116 == SQL92_RESERVED_PRIOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 9; }
               		else if ( (LA22_116 == PLSQL_RESERVED_LOCK) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = B; }
               		else if ( (LA22_116 == SQL92_RESERVED_CURRENT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BAD; }
               		else if ( (LA22_116 == SQL92_RESERVED_TRUE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA22_116 == SQL92_RESERVED_FALSE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BIT_STRING_LIT; }
               		else if ( (LA22_116 == SQL92_RESERVED_EXCEPTION) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = C; }
               		else if ( (LA22_116 == PLSQL_NON_RESERVED_PIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA22_116 == PLSQL_NON_RESERVED_UNPIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING; }
               		else if ( (LA22_116 == SQL92_RESERVED_FETCH) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_F; }
               		else if ( (LA22_116 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = F; }
               		
               		 
               		TokenStream.Seek(index22_116);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 37 has arm 0's PERIOD-first table. Trace: SQL92_RESERVED_DELETE with a
               	// passing marked token gives 7.
               	case 37:
               		int LA22_117 = TokenStream.LA(1);
               		
               		 
               		int index22_117 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_117 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = F; }
               		else if ( (LA22_117 == REGULAR_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 4; }
               		else if ( (LA22_117 == DELIMITED_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 5; }
               		else if ( (LA22_117 == SQL92_RESERVED_EXISTS) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 6; }
               		else if ( (LA22_117 == SQL92_RESERVED_DELETE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 7; }
               		else if ( (LA22_117 == SQL92_RESERVED_CURSOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 8; }
               		else if ( (LA22_117 == SQL92_RESERVED_PRIOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 9; }
               		else if ( (LA22_117 == PLSQL_RESERVED_LOCK) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = B; }
               		else if ( (LA22_117 == SQL92_RESERVED_CURRENT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BAD; }
               		else if ( (LA22_117 == SQL92_RESERVED_TRUE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA22_117 == SQL92_RESERVED_FALSE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BIT_STRING_LIT; }
               		else if ( (LA22_117 == SQL92_RESERVED_EXCEPTION) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = C; }
               		else if ( (LA22_117 == PLSQL_NON_RESERVED_PIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA22_117 == PLSQL_NON_RESERVED_UNPIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING; }
               		else if ( (LA22_117 == SQL92_RESERVED_FETCH) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_F; }
               		
               		 
               		TokenStream.Seek(index22_117);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 38 tests VALUES first, then PERIOD. Whether it succeeds or fails, nothing
               	// but s and the stream position is changed, and the position is restored before
               	// either exit.
               	case 38:
               		int LA22_118 = TokenStream.LA(1);
               		
               		 
               		int index22_118 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_118 == SQL92_RESERVED_VALUES) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_PERL; }
               		else if ( (LA22_118 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = EXACT_NUM_LIT; }
               		
               		 
               		TokenStream.Seek(index22_118);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 39 is the two-entry table with PERIOD first. Trace: PERIOD with a passing
               	// marked token gives EXACT_NUM_LIT from the first branch, so LT(1) is read exactly
               	// once.
               	case 39:
               		int LA22_119 = TokenStream.LA(1);
               		
               		 
               		int index22_119 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_119 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = EXACT_NUM_LIT; }
               		else if ( (LA22_119 == SQL92_RESERVED_VALUES) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_PERL; }
               		
               		 
               		TokenStream.Seek(index22_119);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 40 has arm 0's table. Trace: SQL92_RESERVED_EXCEPTION with a passing marked
               	// token gives C; the same type with a failing text check gives -1 and the failure
               	// code.
               	case 40:
               		int LA22_120 = TokenStream.LA(1);
               		
               		 
               		int index22_120 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_120 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = F; }
               		else if ( (LA22_120 == REGULAR_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 4; }
               		else if ( (LA22_120 == DELIMITED_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 5; }
               		else if ( (LA22_120 == SQL92_RESERVED_EXISTS) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 6; }
               		else if ( (LA22_120 == SQL92_RESERVED_DELETE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 7; }
               		else if ( (LA22_120 == SQL92_RESERVED_CURSOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 8; }
               		else if ( (LA22_120 == SQL92_RESERVED_PRIOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 9; }
               		else if ( (LA22_120 == PLSQL_RESERVED_LOCK) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = B; }
               		else if ( (LA22_120 == SQL92_RESERVED_CURRENT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BAD; }
               		else if ( (LA22_120 == SQL92_RESERVED_TRUE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA22_120 == SQL92_RESERVED_FALSE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BIT_STRING_LIT; }
               		else if ( (LA22_120 == SQL92_RESERVED_EXCEPTION) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = C; }
               		else if ( (LA22_120 == PLSQL_NON_RESERVED_PIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA22_120 == PLSQL_NON_RESERVED_UNPIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING; }
               		else if ( (LA22_120 == SQL92_RESERVED_FETCH) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_F; }
               		
               		 
               		TokenStream.Seek(index22_120);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 41 has arm 0's table. Trace: SQL92_RESERVED_TRUE with a passing marked token
               	// gives BINDVAR_QUESTION_MARK, the same target arm 10 gives for that pair.
               	case 41:
               		int LA22_121 = TokenStream.LA(1);
               		
               		 
               		int index22_121 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_121 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = F; }
               		else if ( (LA22_121 == REGULAR_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 4; }
               		else if ( (LA22_121 == DELIMITED_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 5; }
               		else if ( (LA22_121 == SQL92_RESERVED_EXISTS) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 6; }
               		else if ( (LA22_121 == SQL92_RESERVED_DELETE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 7; }
               		else if ( (LA22_121 == SQL92_RESERVED_CURSOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 8; }
               		else if ( (LA22_121 == SQL92_RESERVED_PRIOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 9; }
               		else if ( (LA22_121 == PLSQL_RESERVED_LOCK) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = B; }
               		else if ( (LA22_121 == SQL92_RESERVED_CURRENT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BAD; }
               		else if ( (LA22_121 == SQL92_RESERVED_TRUE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA22_121 == SQL92_RESERVED_FALSE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BIT_STRING_LIT; }
               		else if ( (LA22_121 == SQL92_RESERVED_EXCEPTION) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = C; }
               		else if ( (LA22_121 == PLSQL_NON_RESERVED_PIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA22_121 == PLSQL_NON_RESERVED_UNPIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING; }
               		else if ( (LA22_121 == SQL92_RESERVED_FETCH) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_F; }
               		
               		 
               		TokenStream.Seek(index22_121);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 42 has arm 0's table. Trace: DELIMITED_ID with a passing marked token gives
               	// 5. A type listed in none of the fifteen branches yields -1 without any text
               	// being read.
               	case 42:
               		int LA22_122 = TokenStream.LA(1);
               		
               		 
               		int index22_122 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_122 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = F; }
               		else if ( (LA22_122 == REGULAR_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 4; }
               		else if ( (LA22_122 == DELIMITED_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 5; }
               		else if ( (LA22_122 == SQL92_RESERVED_EXISTS) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 6; }
               		else if ( (LA22_122 == SQL92_RESERVED_DELETE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 7; }
               		else if ( (LA22_122 == SQL92_RESERVED_CURSOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 8; }
               		else if ( (LA22_122 == SQL92_RESERVED_PRIOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 9; }
               		else if ( (LA22_122 == PLSQL_RESERVED_LOCK) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = B; }
               		else if ( (LA22_122 == SQL92_RESERVED_CURRENT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BAD; }
               		else if ( (LA22_122 == SQL92_RESERVED_TRUE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA22_122 == SQL92_RESERVED_FALSE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BIT_STRING_LIT; }
               		else if ( (LA22_122 == SQL92_RESERVED_EXCEPTION) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = C; }
               		else if ( (LA22_122 == PLSQL_NON_RESERVED_PIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA22_122 == PLSQL_NON_RESERVED_UNPIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING; }
               		else if ( (LA22_122 == SQL92_RESERVED_FETCH) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_F; }
               		
               		 
               		TokenStream.Seek(index22_122);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 43 has the PERIOD-last layout. Trace: PLSQL_NON_RESERVED_UNPIVOT with a
               	// passing marked token gives CHAR_STRING from the thirteenth branch.
               	case 43:
               		int LA22_123 = TokenStream.LA(1);
               		
               		 
               		int index22_123 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_123 == REGULAR_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 4; }
               		else if ( (LA22_123 == DELIMITED_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 5; }
               		else if ( (LA22_123 == SQL92_RESERVED_EXISTS) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 6; }
               		else if ( (LA22_123 == SQL92_RESERVED_DELETE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 7; }
               		else if ( (LA22_123 == SQL92_RESERVED_CURSOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 8; }
               		else if ( (LA22_123 == SQL92_RESERVED_PRIOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 9; }
               		else if ( (LA22_123 == PLSQL_RESERVED_LOCK) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = B; }
               		else if ( (LA22_123 == SQL92_RESERVED_CURRENT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BAD; }
               		else if ( (LA22_123 == SQL92_RESERVED_TRUE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA22_123 == SQL92_RESERVED_FALSE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BIT_STRING_LIT; }
               		else if ( (LA22_123 == SQL92_RESERVED_EXCEPTION) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = C; }
               		else if ( (LA22_123 == PLSQL_NON_RESERVED_PIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA22_123 == PLSQL_NON_RESERVED_UNPIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING; }
               		else if ( (LA22_123 == SQL92_RESERVED_FETCH) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_F; }
               		else if ( (LA22_123 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = F; }
               		
               		 
               		TokenStream.Seek(index22_123);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 44 is the two-entry table with PERIOD first. The Index read here is an
               	// absolute stream position, so the Seek returns to it however far the rewind moved
               	// the stream back.
               	case 44:
               		int LA22_124 = TokenStream.LA(1);
               		
               		 
               		int index22_124 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_124 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = EXACT_NUM_LIT; }
               		else if ( (LA22_124 == SQL92_RESERVED_VALUES) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_PERL; }
               		
               		 
               		TokenStream.Seek(index22_124);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 45 tests VALUES first. Trace: SQL92_RESERVED_VALUES with a passing marked
               	// token matches at once and gives CHAR_STRING_PERL.
               	case 45:
               		int LA22_125 = TokenStream.LA(1);
               		
               		 
               		int index22_125 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_125 == SQL92_RESERVED_VALUES) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_PERL; }
               		else if ( (LA22_125 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = EXACT_NUM_LIT; }
               		
               		 
               		TokenStream.Seek(index22_125);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 46 has arm 0's table. Trace: PERIOD with a passing marked token gives F from
               	// the first branch, which is the quickest success in that table.
               	case 46:
               		int LA22_127 = TokenStream.LA(1);
               		
               		 
               		int index22_127 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_127 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = F; }
               		else if ( (LA22_127 == REGULAR_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 4; }
               		else if ( (LA22_127 == DELIMITED_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 5; }
               		else if ( (LA22_127 == SQL92_RESERVED_EXISTS) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 6; }
               		else if ( (LA22_127 == SQL92_RESERVED_DELETE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 7; }
               		else if ( (LA22_127 == SQL92_RESERVED_CURSOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 8; }
               		else if ( (LA22_127 == SQL92_RESERVED_PRIOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 9; }
               		else if ( (LA22_127 == PLSQL_RESERVED_LOCK) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = B; }
               		else if ( (LA22_127 == SQL92_RESERVED_CURRENT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BAD; }
               		else if ( (LA22_127 == SQL92_RESERVED_TRUE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA22_127 == SQL92_RESERVED_FALSE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BIT_STRING_LIT; }
               		else if ( (LA22_127 == SQL92_RESERVED_EXCEPTION) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = C; }
               		else if ( (LA22_127 == PLSQL_NON_RESERVED_PIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA22_127 == PLSQL_NON_RESERVED_UNPIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING; }
               		else if ( (LA22_127 == SQL92_RESERVED_FETCH) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_F; }
               		
               		 
               		TokenStream.Seek(index22_127);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 47 has the PERIOD-last layout. Trace: SQL92_RESERVED_CURRENT with a passing
               	// marked token gives BAD, the ninth target of the run.
               	case 47:
               		int LA22_128 = TokenStream.LA(1);
               		
               		 
               		int index22_128 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_128 == REGULAR_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 4; }
               		else if ( (LA22_128 == DELIMITED_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 5; }
               		else if ( (LA22_128 == SQL92_RESERVED_EXISTS) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 6; }
               		else if ( (LA22_128 == SQL92_RESERVED_DELETE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 7; }
               		else if ( (LA22_128 == SQL92_RESERVED_CURSOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 8; }
               		else if ( (LA22_128 == SQL92_RESERVED_PRIOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 9; }
               		else if ( (LA22_128 == PLSQL_RESERVED_LOCK) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = B; }
               		else if ( (LA22_128 == SQL92_RESERVED_CURRENT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BAD; }
               		else if ( (LA22_128 == SQL92_RESERVED_TRUE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA22_128 == SQL92_RESERVED_FALSE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BIT_STRING_LIT; }
               		else if ( (LA22_128 == SQL92_RESERVED_EXCEPTION) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = C; }
               		else if ( (LA22_128 == PLSQL_NON_RESERVED_PIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA22_128 == PLSQL_NON_RESERVED_UNPIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING; }
               		else if ( (LA22_128 == SQL92_RESERVED_FETCH) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_F; }
               		else if ( (LA22_128 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = F; }
               		
               		 
               		TokenStream.Seek(index22_128);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 48 has the PERIOD-last layout. Trace: SQL92_RESERVED_PRIOR with a passing
               	// marked token gives 9; PERIOD gives F only after all fourteen earlier branches
               	// fail on type.
               	case 48:
               		int LA22_129 = TokenStream.LA(1);
               		
               		 
               		int index22_129 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_129 == REGULAR_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 4; }
               		else if ( (LA22_129 == DELIMITED_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 5; }
               		else if ( (LA22_129 == SQL92_RESERVED_EXISTS) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 6; }
               		else if ( (LA22_129 == SQL92_RESERVED_DELETE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 7; }
               		else if ( (LA22_129 == SQL92_RESERVED_CURSOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 8; }
               		else if ( (LA22_129 == SQL92_RESERVED_PRIOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 9; }
               		else if ( (LA22_129 == PLSQL_RESERVED_LOCK) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = B; }
               		else if ( (LA22_129 == SQL92_RESERVED_CURRENT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BAD; }
               		else if ( (LA22_129 == SQL92_RESERVED_TRUE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA22_129 == SQL92_RESERVED_FALSE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BIT_STRING_LIT; }
               		else if ( (LA22_129 == SQL92_RESERVED_EXCEPTION) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = C; }
               		else if ( (LA22_129 == PLSQL_NON_RESERVED_PIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA22_129 == PLSQL_NON_RESERVED_UNPIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING; }
               		else if ( (LA22_129 == SQL92_RESERVED_FETCH) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_F; }
               		else if ( (LA22_129 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = F; }
               		
               		 
               		TokenStream.Seek(index22_129);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 49 is the two-entry table with PERIOD first. REGULAR_ID or any keyword type
               	// other than SQL92_RESERVED_VALUES yields -1 here.
               	case 49:
               		int LA22_130 = TokenStream.LA(1);
               		
               		 
               		int index22_130 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_130 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = EXACT_NUM_LIT; }
               		else if ( (LA22_130 == SQL92_RESERVED_VALUES) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_PERL; }
               		
               		 
               		TokenStream.Seek(index22_130);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 50 is the two-entry table with PERIOD first. Trace: PERIOD with a marked
               	// token that fails the check leaves s at -1. The VALUES branch then fails on type,
               	// and the seek runs before the break.
               	case 50:
               		int LA22_131 = TokenStream.LA(1);
               		
               		 
               		int index22_131 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_131 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = EXACT_NUM_LIT; }
               		else if ( (LA22_131 == SQL92_RESERVED_VALUES) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_PERL; }
               		
               		 
               		TokenStream.Seek(index22_131);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 51 has arm 0's table. Trace: PLSQL_NON_RESERVED_PIVOT with a passing marked
               	// token gives CARRET_OPERATOR_PART, as in arm 16.
               	case 51:
               		int LA22_132 = TokenStream.LA(1);
               		
               		 
               		int index22_132 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_132 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = F; }
               		else if ( (LA22_132 == REGULAR_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 4; }
               		else if ( (LA22_132 == DELIMITED_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 5; }
               		else if ( (LA22_132 == SQL92_RESERVED_EXISTS) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 6; }
               		else if ( (LA22_132 == SQL92_RESERVED_DELETE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 7; }
               		else if ( (LA22_132 == SQL92_RESERVED_CURSOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 8; }
               		else if ( (LA22_132 == SQL92_RESERVED_PRIOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 9; }
               		else if ( (LA22_132 == PLSQL_RESERVED_LOCK) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = B; }
               		else if ( (LA22_132 == SQL92_RESERVED_CURRENT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BAD; }
               		else if ( (LA22_132 == SQL92_RESERVED_TRUE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA22_132 == SQL92_RESERVED_FALSE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BIT_STRING_LIT; }
               		else if ( (LA22_132 == SQL92_RESERVED_EXCEPTION) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = C; }
               		else if ( (LA22_132 == PLSQL_NON_RESERVED_PIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA22_132 == PLSQL_NON_RESERVED_UNPIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING; }
               		else if ( (LA22_132 == SQL92_RESERVED_FETCH) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_F; }
               		
               		 
               		TokenStream.Seek(index22_132);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 52 tests VALUES first, then PERIOD. Trace: PERIOD with a passing marked
               	// token gives EXACT_NUM_LIT from the second branch.
               	case 52:
               		int LA22_133 = TokenStream.LA(1);
               		
               		 
               		int index22_133 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_133 == SQL92_RESERVED_VALUES) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_PERL; }
               		else if ( (LA22_133 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = EXACT_NUM_LIT; }
               		
               		 
               		TokenStream.Seek(index22_133);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 53 is the two-entry table with PERIOD first. As in every arm, the value
               	// returned is the target itself; no offset or lookup is applied to it afterwards.
               	case 53:
               		int LA22_134 = TokenStream.LA(1);
               		
               		 
               		int index22_134 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_134 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = EXACT_NUM_LIT; }
               		else if ( (LA22_134 == SQL92_RESERVED_VALUES) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_PERL; }
               		
               		 
               		TokenStream.Seek(index22_134);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 54 tests VALUES first. Trace: SQL92_RESERVED_VALUES with a marked token that
               	// fails the check gives -1, and while backtracking the caller then sees a -1
               	// return with state.failed set.
               	case 54:
               		int LA22_135 = TokenStream.LA(1);
               		
               		 
               		int index22_135 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_135 == SQL92_RESERVED_VALUES) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_PERL; }
               		else if ( (LA22_135 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = EXACT_NUM_LIT; }
               		
               		 
               		TokenStream.Seek(index22_135);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 55 tests VALUES first, then PERIOD, like arm 54. With distinct constants, at
               	// most one of its two branches can match a given lookahead type.
               	case 55:
               		int LA22_136 = TokenStream.LA(1);
               		
               		 
               		int index22_136 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_136 == SQL92_RESERVED_VALUES) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_PERL; }
               		else if ( (LA22_136 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = EXACT_NUM_LIT; }
               		
               		 
               		TokenStream.Seek(index22_136);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 56 has the PERIOD-last layout. Trace: SQL92_RESERVED_EXISTS with a passing
               	// marked token gives 6 from the third branch.
               	case 56:
               		int LA22_137 = TokenStream.LA(1);
               		
               		 
               		int index22_137 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_137 == REGULAR_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 4; }
               		else if ( (LA22_137 == DELIMITED_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 5; }
               		else if ( (LA22_137 == SQL92_RESERVED_EXISTS) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 6; }
               		else if ( (LA22_137 == SQL92_RESERVED_DELETE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 7; }
               		else if ( (LA22_137 == SQL92_RESERVED_CURSOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 8; }
               		else if ( (LA22_137 == SQL92_RESERVED_PRIOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 9; }
               		else if ( (LA22_137 == PLSQL_RESERVED_LOCK) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = B; }
               		else if ( (LA22_137 == SQL92_RESERVED_CURRENT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BAD; }
               		else if ( (LA22_137 == SQL92_RESERVED_TRUE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA22_137 == SQL92_RESERVED_FALSE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BIT_STRING_LIT; }
               		else if ( (LA22_137 == SQL92_RESERVED_EXCEPTION) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = C; }
               		else if ( (LA22_137 == PLSQL_NON_RESERVED_PIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA22_137 == PLSQL_NON_RESERVED_UNPIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING; }
               		else if ( (LA22_137 == SQL92_RESERVED_FETCH) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_F; }
               		else if ( (LA22_137 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = F; }
               		
               		 
               		TokenStream.Seek(index22_137);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 57 has the PERIOD-last layout. Trace: PLSQL_RESERVED_LOCK with a passing
               	// marked token gives B, the seventh target of the run.
               	case 57:
               		int LA22_138 = TokenStream.LA(1);
               		
               		 
               		int index22_138 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_138 == REGULAR_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 4; }
               		else if ( (LA22_138 == DELIMITED_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 5; }
               		else if ( (LA22_138 == SQL92_RESERVED_EXISTS) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 6; }
               		else if ( (LA22_138 == SQL92_RESERVED_DELETE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 7; }
               		else if ( (LA22_138 == SQL92_RESERVED_CURSOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 8; }
               		else if ( (LA22_138 == SQL92_RESERVED_PRIOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 9; }
               		else if ( (LA22_138 == PLSQL_RESERVED_LOCK) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = B; }
               		else if ( (LA22_138 == SQL92_RESERVED_CURRENT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BAD; }
               		else if ( (LA22_138 == SQL92_RESERVED_TRUE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA22_138 == SQL92_RESERVED_FALSE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BIT_STRING_LIT; }
               		else if ( (LA22_138 == SQL92_RESERVED_EXCEPTION) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = C; }
               		else if ( (LA22_138 == PLSQL_NON_RESERVED_PIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA22_138 == PLSQL_NON_RESERVED_UNPIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING; }
               		else if ( (LA22_138 == SQL92_RESERVED_FETCH) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_F; }
               		else if ( (LA22_138 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = F; }
               		
               		 
               		TokenStream.Seek(index22_138);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 58 is the two-entry table with PERIOD first. Trace: SQL92_RESERVED_VALUES
               	// with a passing marked token gives CHAR_STRING_PERL, the same target every VALUES
               	// entry in this method leads to.
               	case 58:
               		int LA22_139 = TokenStream.LA(1);
               		
               		 
               		int index22_139 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_139 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = EXACT_NUM_LIT; }
               		else if ( (LA22_139 == SQL92_RESERVED_VALUES) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_PERL; }
               		
               		 
               		TokenStream.Seek(index22_139);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 59 tests VALUES first, then PERIOD. Trace: PERIOD with a passing marked
               	// token gives EXACT_NUM_LIT, as every two-entry arm does for PERIOD.
               	case 59:
               		int LA22_140 = TokenStream.LA(1);
               		
               		 
               		int index22_140 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_140 == SQL92_RESERVED_VALUES) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_PERL; }
               		else if ( (LA22_140 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = EXACT_NUM_LIT; }
               		
               		 
               		TokenStream.Seek(index22_140);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 60 has the PERIOD-last layout. Trace: SQL92_RESERVED_CURSOR with a passing
               	// marked token gives 8 from the fifth branch.
               	case 60:
               		int LA22_141 = TokenStream.LA(1);
               		
               		 
               		int index22_141 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_141 == REGULAR_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 4; }
               		else if ( (LA22_141 == DELIMITED_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 5; }
               		else if ( (LA22_141 == SQL92_RESERVED_EXISTS) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 6; }
               		else if ( (LA22_141 == SQL92_RESERVED_DELETE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 7; }
               		else if ( (LA22_141 == SQL92_RESERVED_CURSOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 8; }
               		else if ( (LA22_141 == SQL92_RESERVED_PRIOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 9; }
               		else if ( (LA22_141 == PLSQL_RESERVED_LOCK) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = B; }
               		else if ( (LA22_141 == SQL92_RESERVED_CURRENT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BAD; }
               		else if ( (LA22_141 == SQL92_RESERVED_TRUE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA22_141 == SQL92_RESERVED_FALSE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BIT_STRING_LIT; }
               		else if ( (LA22_141 == SQL92_RESERVED_EXCEPTION) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = C; }
               		else if ( (LA22_141 == PLSQL_NON_RESERVED_PIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA22_141 == PLSQL_NON_RESERVED_UNPIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING; }
               		else if ( (LA22_141 == SQL92_RESERVED_FETCH) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_F; }
               		else if ( (LA22_141 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = F; }
               		
               		 
               		TokenStream.Seek(index22_141);
               		if ( s >= 0 ) return s;
               		break;
               	// Arm 61, the last arm, has the PERIOD-last layout. Trace: SQL92_RESERVED_FALSE
               	// with a passing marked token gives BIT_STRING_LIT. A state number of 62 or above
               	// would skip every arm and go straight to the failure code.
               	case 61:
               		int LA22_142 = TokenStream.LA(1);
               		
               		 
               		int index22_142 = TokenStream.Index;
               		TokenStream.Rewind();
               		s = -1;
               		if ( (LA22_142 == REGULAR_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 4; }
               		else if ( (LA22_142 == DELIMITED_ID) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 5; }
               		else if ( (LA22_142 == SQL92_RESERVED_EXISTS) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 6; }
               		else if ( (LA22_142 == SQL92_RESERVED_DELETE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 7; }
               		else if ( (LA22_142 == SQL92_RESERVED_CURSOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 8; }
               		else if ( (LA22_142 == SQL92_RESERVED_PRIOR) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = 9; }
               		else if ( (LA22_142 == PLSQL_RESERVED_LOCK) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = B; }
               		else if ( (LA22_142 == SQL92_RESERVED_CURRENT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BAD; }
               		else if ( (LA22_142 == SQL92_RESERVED_TRUE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BINDVAR_QUESTION_MARK; }
               		else if ( (LA22_142 == SQL92_RESERVED_FALSE) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = BIT_STRING_LIT; }
               		else if ( (LA22_142 == SQL92_RESERVED_EXCEPTION) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = C; }
               		else if ( (LA22_142 == PLSQL_NON_RESERVED_PIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CARRET_OPERATOR_PART; }
               		else if ( (LA22_142 == PLSQL_NON_RESERVED_UNPIVOT) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING; }
               		else if ( (LA22_142 == SQL92_RESERVED_FETCH) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = CHAR_STRING_F; }
               		else if ( (LA22_142 == PERIOD) && ((TokenStream.LT(1).getText().equalsIgnoreCase("subpartition"))) ) { s = F; }
               		
               		 
               		TokenStream.Seek(index22_142);
               		if ( s >= 0 ) return s;
               		break;
               }
               // This point is reached when an arm found no target or when s had no arm at all.
               // While backtracking, the failure is signalled through state.failed and a -1 return
               // instead of an exception, so an enclosing speculative parse can go on to another
               // path. The stream is already at its entry position at this point.
               if (state.backtracking > 0) {state.failed = true; return -1;}
				// The exception carries the DFA's description, 228 as its decision number, the
				// original special state _s and the stream. A report therefore names the state
				// that failed rather than -1.
				NoViableAltException nvae22 =
					new NoViableAltException(dfa.Description, 228, _s, TokenStream);
				// dfa.Error receives the exception before it is thrown, so the DFA can handle or
				// report the failure while the stream is still at the position it had reached.
				dfa.Error(nvae22);
				// Outside backtracking this method never returns -1: every path either returns a
				// non-negative target or ends with this throw to whoever asked for the transition.
				throw nvae22;
	}
}
}
