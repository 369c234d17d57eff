/*
 * Picks the next state for the special states of prediction decision 65, where the next step
 * depends on more than the type of the next token. For special state 0 to 9, it reads the type of
 * the next token and rewinds the input to the last mark. It then tests that type, and on some
 * branches also the synpred5 fragment or the text of LT(1). Afterwards it seeks back and returns
 * the chosen state. The input index is the same on return as on entry, because each case records
 * Index before rewinding and seeks to it afterwards. If no branch matches, it either flags failure
 * while backtracking or reports and throws a NoViableAltException.
 */
using System;

using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;

using Antlr.Runtime.Tree;


namespace Talmerex.VisualExpert.ParserV2.Grammars
{
public 	partial class PBTypesGrammarV3ExtParser : BaseParser
{
    /// <summary>
    /// Returns the next state number for special state s of the given dfa. It returns -1 only while
    /// backtracking and nothing matched; otherwise an unmatched case throws.
    /// </summary>
    private int SpecialStateTransition65(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
    {
    	// The cast means _input must be a token stream, or an InvalidCastException is thrown. The
    	// cast gives access to LT(1) and its text for the text checks.
    	ITokenStream tokenStream = (ITokenStream)_input;
    	// s is reused to hold the result, so the entry state is kept here for the
    	// NoViableAltException at the end.
    	int _s = s;
    	switch ( s )
    	{
    	case 0 : 
    	   	// The token type is read before the rewind, so it is the token at the current position
    	   	// in the walk, not at the mark.
    	   	int LA65_5 = _input.LA(1);

    	   	 
    	int index65_5 = _input.Index;
    	// Rewind moves back to the last marked position, so the predicates below run from there
    	// rather than from the current token.
    	_input.Rewind();
    	// -1 means no branch has matched; it stays -1 when the token fits no test below.
    	s = -1;
    	// Branches are tried in order and the first match wins. FUNCTION needs three things here:
    	// the token type, the text of LT(1) matching "intrinsic" through equalsIgnoreCase, and a
    	// successful synpred5. LT(1) is read after the rewind, so it is the token at the mark. If
    	// the text or the predicate fails, the later branches are still tried with the same token
    	// type.
    	if ( (LA65_5 == FUNCTION) && ((tokenStream.LT(1).getText().equalsIgnoreCase("intrinsic")&&tokenStream.LT(1).getText().equalsIgnoreCase("intrinsic")) && (EvaluatePredicate(synpred5_PBTypesGrammarV3Ext_fragment))) ) {s = 17;}

    	else if ( (LA65_5 == SUBROUTINE) && ((tokenStream.LT(1).getText().equalsIgnoreCase("intrinsic")&&tokenStream.LT(1).getText().equalsIgnoreCase("intrinsic")) && (EvaluatePredicate(synpred5_PBTypesGrammarV3Ext_fragment))) ) {s = 18;}

    	else if ( (LA65_5 == 5 || LA65_5 == 8 || (LA65_5 >= BLOB && LA65_5 <= BYTE) || LA65_5 == CASE || (LA65_5 >= CHAR && LA65_5 <= CHARACTER) || LA65_5 == CLOSE || LA65_5 == CONNECT || (LA65_5 >= CREATE && LA65_5 <= CURSOR) || (LA65_5 >= DATETIME && LA65_5 <= DECIMAL) || (LA65_5 >= DELETE && LA65_5 <= DESCRIBE) || LA65_5 == 43 || LA65_5 == 50 || LA65_5 == 55 || LA65_5 == END || LA65_5 == 64 || LA65_5 == 67 || (LA65_5 >= FORWARD && LA65_5 <= FROM) || LA65_5 == 83 || LA65_5 == ID || LA65_5 == 98 || (LA65_5 >= INPUT && LA65_5 <= INTEGER) || LA65_5 == LCURLY || (LA65_5 >= LOCAL && LA65_5 <= LONGPTR) || LA65_5 == 124 || LA65_5 == 139 || LA65_5 == 144 || (LA65_5 >= OUT && LA65_5 <= OUTPUT) || LA65_5 == 149 || LA65_5 == 158 || LA65_5 == 163 || (LA65_5 >= READONLY && LA65_5 <= RELEASE) || LA65_5 == SELECT || (LA65_5 >= STEP && LA65_5 <= STRING) || (LA65_5 >= TIMETYPE && LA65_5 <= TO) || LA65_5 == TYPE || (LA65_5 >= UINT && LA65_5 <= UNSIGNEDLONG) || LA65_5 == UPDATE || LA65_5 == WINDOW) ) {s = 7;}
    	 
    	// Seek restores the entry index before any return, so the caller continues from where it
    	// was.
    	_input.Seek(index65_5);
    	// A non-negative state is returned at once; otherwise control leaves the switch for the
    	// failure handling below.
    	if ( s >= 0 ) return s;
    	break;

    	case 1 : 
    	   	int LA65_8 = _input.LA(1);

    	   	 
    	int index65_8 = _input.Index;
    	_input.Rewind();
    	s = -1;
    	// These are the same tests as case 0, but without the "intrinsic" text check, and they
    	// lead to states 5 and 6 instead of 17 and 18.
    	if ( (LA65_8 == FUNCTION) && (EvaluatePredicate(synpred5_PBTypesGrammarV3Ext_fragment))) {s = 5;}

    	else if ( (LA65_8 == SUBROUTINE) && (EvaluatePredicate(synpred5_PBTypesGrammarV3Ext_fragment))) {s = 6;}

    	else if ( (LA65_8 == 5 || LA65_8 == 8 || (LA65_8 >= BLOB && LA65_8 <= BYTE) || LA65_8 == CASE || (LA65_8 >= CHAR && LA65_8 <= CHARACTER) || LA65_8 == CLOSE || LA65_8 == CONNECT || (LA65_8 >= CREATE && LA65_8 <= CURSOR) || (LA65_8 >= DATETIME && LA65_8 <= DECIMAL) || (LA65_8 >= DELETE && LA65_8 <= DESCRIBE) || LA65_8 == 43 || LA65_8 == 50 || LA65_8 == 55 || LA65_8 == END || LA65_8 == 64 || LA65_8 == 67 || (LA65_8 >= FORWARD && LA65_8 <= FROM) || LA65_8 == 83 || LA65_8 == ID || LA65_8 == 98 || (LA65_8 >= INPUT && LA65_8 <= INTEGER) || LA65_8 == LCURLY || (LA65_8 >= LOCAL && LA65_8 <= LONGPTR) || LA65_8 == 124 || LA65_8 == 139 || LA65_8 == 144 || (LA65_8 >= OUT && LA65_8 <= OUTPUT) || LA65_8 == 149 || LA65_8 == 158 || LA65_8 == 163 || (LA65_8 >= READONLY && LA65_8 <= RELEASE) || LA65_8 == SELECT || (LA65_8 >= STEP && LA65_8 <= STRING) || (LA65_8 >= TIMETYPE && LA65_8 <= TO) || LA65_8 == TYPE || (LA65_8 >= UINT && LA65_8 <= UNSIGNEDLONG) || LA65_8 == UPDATE || LA65_8 == WINDOW) ) {s = 7;}
    	 
    	_input.Seek(index65_8);
    	if ( s >= 0 ) return s;
    	break;

    	case 2 : 
       	int LA65_16 = _input.LA(1);

    	   	 
    	int index65_16 = _input.Index;
    	_input.Rewind();
    	s = -1;
    	// This case ignores the token type read above and decides on synpred5 alone: 18 on
    	// success, otherwise 7. So it never ends with -1.
    	if ( EvaluatePredicate(synpred5_PBTypesGrammarV3Ext_fragment) )
    	{
    	s = 18;}
    	else
    	{
    	s = 7;}

    	 
    	_input.Seek(index65_16);
    	if ( s >= 0 ) return s;
    	break;

    	case 3 : 
    	   	int LA65_37 = _input.LA(1);

    	   	 
    	int index65_37 = _input.Index;
    	_input.Rewind();
    	s = -1;
    	// LOCAL is tested before the state 7 set, and that set's range starts at LONG, so LOCAL
    	// leads to 3. GLOBAL is tested last and leads to 8.
    	if ( (LA65_37 == LOCAL) ) {s = 3;}

    	else if ( (LA65_37 == ID) ) {s = 15;}

    	else if ( (LA65_37 == FUNCTION) && (EvaluatePredicate(synpred5_PBTypesGrammarV3Ext_fragment))) {s = 5;}

    	else if ( (LA65_37 == SUBROUTINE) && (EvaluatePredicate(synpred5_PBTypesGrammarV3Ext_fragment))) {s = 6;}

    	else if ( (LA65_37 == INDIRECT || (LA65_37 >= PRIVATE && LA65_37 <= PRIVATEWRITE) || (LA65_37 >= PROTECTED && LA65_37 <= PROTECTEDWRITE) || LA65_37 == PUBLIC) ) {s = 12;}

    	else if ( (LA65_37 == 5 || LA65_37 == 8 || (LA65_37 >= BLOB && LA65_37 <= BYTE) || (LA65_37 >= CHAR && LA65_37 <= CHARACTER) || LA65_37 == CONSTANT || (LA65_37 >= DATETIME && LA65_37 <= DECIMAL) || LA65_37 == DESCRIBE || LA65_37 == 50 || LA65_37 == 55 || LA65_37 == 98 || LA65_37 == INPUT || (LA65_37 >= INT && LA65_37 <= INTEGER) || (LA65_37 >= LONG && LA65_37 <= LONGPTR) || LA65_37 == 124 || LA65_37 == 139 || (LA65_37 >= OUT && LA65_37 <= OUTPUT) || LA65_37 == 149 || LA65_37 == 163 || LA65_37 == 174 || LA65_37 == RELEASE || (LA65_37 >= STEP && LA65_37 <= STRING) || LA65_37 == TIMETYPE || (LA65_37 >= UINT && LA65_37 <= UNSIGNEDLONG) || LA65_37 == WINDOW) ) {s = 7;}

    	else if ( (LA65_37 == GLOBAL) ) {s = 8;}
    	 
    	_input.Seek(index65_37);
    	if ( s >= 0 ) return s;
    	break;

    	case 4 : 
    	   	int LA65_53 = _input.LA(1);

    	   	 
    	int index65_53 = _input.Index;
    	_input.Rewind();
    	s = -1;
    	// This case has no LOCAL branch, and its state 7 set covers LOCAL through LONGPTR, so
    	// LOCAL leads to 7 here. GLOBAL, INDIRECT and the access keywords fit no branch, so they
    	// end with -1.
    	if ( (LA65_53 == ID) ) {s = 15;}

    	else if ( (LA65_53 == FUNCTION) && (EvaluatePredicate(synpred5_PBTypesGrammarV3Ext_fragment))) {s = 5;}

    	else if ( (LA65_53 == SUBROUTINE) && (EvaluatePredicate(synpred5_PBTypesGrammarV3Ext_fragment))) {s = 6;}

    	else if ( (LA65_53 == 5 || LA65_53 == 8 || (LA65_53 >= BLOB && LA65_53 <= BYTE) || (LA65_53 >= CHAR && LA65_53 <= CHARACTER) || LA65_53 == CONSTANT || (LA65_53 >= DATETIME && LA65_53 <= DECIMAL) || LA65_53 == DESCRIBE || LA65_53 == 50 || LA65_53 == 55 || LA65_53 == 98 || LA65_53 == INPUT || (LA65_53 >= INT && LA65_53 <= INTEGER) || (LA65_53 >= LOCAL && LA65_53 <= LONGPTR) || LA65_53 == 124 || LA65_53 == 139 || (LA65_53 >= OUT && LA65_53 <= OUTPUT) || LA65_53 == 149 || LA65_53 == 163 || LA65_53 == 174 || LA65_53 == RELEASE || (LA65_53 >= STEP && LA65_53 <= STRING) || LA65_53 == TIMETYPE || (LA65_53 >= UINT && LA65_53 <= UNSIGNEDLONG) || LA65_53 == WINDOW) ) {s = 7;}
    	 
    	_input.Seek(index65_53);
    	if ( s >= 0 ) return s;
    	break;

    	case 5 : 
    	   	int LA65_65 = _input.LA(1);

    	   	 
    	int index65_65 = _input.Index;
    	_input.Rewind();
    	s = -1;
    	// Cases 5, 6 and 7 test exactly the same branches as case 3, plus a COLON branch tried
    	// first that leads to 14.
    	if ( (LA65_65 == COLON) ) {s = 14;}

    	else if ( (LA65_65 == LOCAL) ) {s = 3;}

    	else if ( (LA65_65 == ID) ) {s = 15;}

    	else if ( (LA65_65 == FUNCTION) && (EvaluatePredicate(synpred5_PBTypesGrammarV3Ext_fragment))) {s = 5;}

    	else if ( (LA65_65 == SUBROUTINE) && (EvaluatePredicate(synpred5_PBTypesGrammarV3Ext_fragment))) {s = 6;}

    	else if ( (LA65_65 == INDIRECT || (LA65_65 >= PRIVATE && LA65_65 <= PRIVATEWRITE) || (LA65_65 >= PROTECTED && LA65_65 <= PROTECTEDWRITE) || LA65_65 == PUBLIC) ) {s = 12;}

    	else if ( (LA65_65 == 5 || LA65_65 == 8 || (LA65_65 >= BLOB && LA65_65 <= BYTE) || (LA65_65 >= CHAR && LA65_65 <= CHARACTER) || LA65_65 == CONSTANT || (LA65_65 >= DATETIME && LA65_65 <= DECIMAL) || LA65_65 == DESCRIBE || LA65_65 == 50 || LA65_65 == 55 || LA65_65 == 98 || LA65_65 == INPUT || (LA65_65 >= INT && LA65_65 <= INTEGER) || (LA65_65 >= LONG && LA65_65 <= LONGPTR) || LA65_65 == 124 || LA65_65 == 139 || (LA65_65 >= OUT && LA65_65 <= OUTPUT) || LA65_65 == 149 || LA65_65 == 163 || LA65_65 == 174 || LA65_65 == RELEASE || (LA65_65 >= STEP && LA65_65 <= STRING) || LA65_65 == TIMETYPE || (LA65_65 >= UINT && LA65_65 <= UNSIGNEDLONG) || LA65_65 == WINDOW) ) {s = 7;}

    	else if ( (LA65_65 == GLOBAL) ) {s = 8;}
    	 
    	_input.Seek(index65_65);
    	if ( s >= 0 ) return s;
    	break;

    	case 6 : 
    	   	int LA65_78 = _input.LA(1);

    	   	 
    	int index65_78 = _input.Index;
    	_input.Rewind();
    	s = -1;
    	// Same branches and targets as case 5.
    	if ( (LA65_78 == COLON) ) {s = 14;}

    	else if ( (LA65_78 == LOCAL) ) {s = 3;}

    	else if ( (LA65_78 == ID) ) {s = 15;}

    	else if ( (LA65_78 == FUNCTION) && (EvaluatePredicate(synpred5_PBTypesGrammarV3Ext_fragment))) {s = 5;}

    	else if ( (LA65_78 == SUBROUTINE) && (EvaluatePredicate(synpred5_PBTypesGrammarV3Ext_fragment))) {s = 6;}

    	else if ( (LA65_78 == INDIRECT || (LA65_78 >= PRIVATE && LA65_78 <= PRIVATEWRITE) || (LA65_78 >= PROTECTED && LA65_78 <= PROTECTEDWRITE) || LA65_78 == PUBLIC) ) {s = 12;}

    	else if ( (LA65_78 == 5 || LA65_78 == 8 || (LA65_78 >= BLOB && LA65_78 <= BYTE) || (LA65_78 >= CHAR && LA65_78 <= CHARACTER) || LA65_78 == CONSTANT || (LA65_78 >= DATETIME && LA65_78 <= DECIMAL) || LA65_78 == DESCRIBE || LA65_78 == 50 || LA65_78 == 55 || LA65_78 == 98 || LA65_78 == INPUT || (LA65_78 >= INT && LA65_78 <= INTEGER) || (LA65_78 >= LONG && LA65_78 <= LONGPTR) || LA65_78 == 124 || LA65_78 == 139 || (LA65_78 >= OUT && LA65_78 <= OUTPUT) || LA65_78 == 149 || LA65_78 == 163 || LA65_78 == 174 || LA65_78 == RELEASE || (LA65_78 >= STEP && LA65_78 <= STRING) || LA65_78 == TIMETYPE || (LA65_78 >= UINT && LA65_78 <= UNSIGNEDLONG) || LA65_78 == WINDOW) ) {s = 7;}

    	else if ( (LA65_78 == GLOBAL) ) {s = 8;}
    	 
    	_input.Seek(index65_78);
    	if ( s >= 0 ) return s;
    	break;

    	case 7 : 
    	   	int LA65_114 = _input.LA(1);

    	   	 
    	int index65_114 = _input.Index;
    	_input.Rewind();
    	s = -1;
    	// Same branches and targets as case 5.
    	if ( (LA65_114 == COLON) ) {s = 14;}

    	else if ( (LA65_114 == LOCAL) ) {s = 3;}

    	else if ( (LA65_114 == ID) ) {s = 15;}

    	else if ( (LA65_114 == FUNCTION) && (EvaluatePredicate(synpred5_PBTypesGrammarV3Ext_fragment))) {s = 5;}

    	else if ( (LA65_114 == SUBROUTINE) && (EvaluatePredicate(synpred5_PBTypesGrammarV3Ext_fragment))) {s = 6;}

    	else if ( (LA65_114 == INDIRECT || (LA65_114 >= PRIVATE && LA65_114 <= PRIVATEWRITE) || (LA65_114 >= PROTECTED && LA65_114 <= PROTECTEDWRITE) || LA65_114 == PUBLIC) ) {s = 12;}

    	else if ( (LA65_114 == 5 || LA65_114 == 8 || (LA65_114 >= BLOB && LA65_114 <= BYTE) || (LA65_114 >= CHAR && LA65_114 <= CHARACTER) || LA65_114 == CONSTANT || (LA65_114 >= DATETIME && LA65_114 <= DECIMAL) || LA65_114 == DESCRIBE || LA65_114 == 50 || LA65_114 == 55 || LA65_114 == 98 || LA65_114 == INPUT || (LA65_114 >= INT && LA65_114 <= INTEGER) || (LA65_114 >= LONG && LA65_114 <= LONGPTR) || LA65_114 == 124 || LA65_114 == 139 || (LA65_114 >= OUT && LA65_114 <= OUTPUT) || LA65_114 == 149 || LA65_114 == 163 || LA65_114 == 174 || LA65_114 == RELEASE || (LA65_114 >= STEP && LA65_114 <= STRING) || LA65_114 == TIMETYPE || (LA65_114 >= UINT && LA65_114 <= UNSIGNEDLONG) || LA65_114 == WINDOW) ) {s = 7;}

    	else if ( (LA65_114 == GLOBAL) ) {s = 8;}
    	 
    	_input.Seek(index65_114);
    	if ( s >= 0 ) return s;
    	break;

    	case 8 : 
    	   	int LA65_157 = _input.LA(1);

    	   	 
    	int index65_157 = _input.Index;
    	_input.Rewind();
    	s = -1;
    	// This state has the widest set of branches. END, PUBLIC, LOCAL and ID each lead to their
    	// own state (1, 2, 3 and 4). Note that ID leads to 4 here, not 15.
    	if ( (LA65_157 == END) ) {s = 1;}

    	else if ( (LA65_157 == PUBLIC) ) {s = 2;}

    	else if ( (LA65_157 == LOCAL) ) {s = 3;}

    	else if ( (LA65_157 == ID) ) {s = 4;}

    	else if ( (LA65_157 == FUNCTION) && (EvaluatePredicate(synpred5_PBTypesGrammarV3Ext_fragment))) {s = 5;}

    	else if ( (LA65_157 == SUBROUTINE) && (EvaluatePredicate(synpred5_PBTypesGrammarV3Ext_fragment))) {s = 6;}

    	else if ( (LA65_157 == 5 || LA65_157 == 8 || (LA65_157 >= BLOB && LA65_157 <= BYTE) || (LA65_157 >= CHAR && LA65_157 <= CHARACTER) || LA65_157 == CONSTANT || (LA65_157 >= DATETIME && LA65_157 <= DECIMAL) || LA65_157 == DESCRIBE || LA65_157 == 50 || LA65_157 == 55 || LA65_157 == 98 || LA65_157 == INPUT || (LA65_157 >= INT && LA65_157 <= INTEGER) || (LA65_157 >= LONG && LA65_157 <= LONGPTR) || LA65_157 == 124 || LA65_157 == 139 || (LA65_157 >= OUT && LA65_157 <= OUTPUT) || LA65_157 == 149 || LA65_157 == 163 || LA65_157 == 174 || LA65_157 == RELEASE || (LA65_157 >= STEP && LA65_157 <= STRING) || LA65_157 == TIMETYPE || (LA65_157 >= UINT && LA65_157 <= UNSIGNEDLONG) || LA65_157 == WINDOW) ) {s = 7;}

    	else if ( (LA65_157 == GLOBAL) ) {s = 8;}

    	else if ( (LA65_157 == EVENT) ) {s = 9;}

    	else if ( (LA65_157 == PRIVATE) ) {s = 10;}

    	else if ( (LA65_157 == PROTECTED) ) {s = 11;}

    	else if ( (LA65_157 == INDIRECT || (LA65_157 >= PRIVATEREAD && LA65_157 <= PRIVATEWRITE) || (LA65_157 >= PROTECTEDREAD && LA65_157 <= PROTECTEDWRITE)) ) {s = 12;}

    	else if ( (LA65_157 == HashIF) ) {s = 13;}
    	 
    	_input.Seek(index65_157);
    	if ( s >= 0 ) return s;
    	break;

    	case 9 : 
    	   	int LA65_185 = _input.LA(1);

    	   	 
    	int index65_185 = _input.Index;
    	_input.Rewind();
    	s = -1;
    	// Here ID leads to 16, and the state 7 set below leaves ID out. FUNCTION and SUBROUTINE
    	// still depend on synpred5, as in most other cases.
    	if ( (LA65_185 == ID) ) {s = 16;}

    	else if ( (LA65_185 == FUNCTION) && (EvaluatePredicate(synpred5_PBTypesGrammarV3Ext_fragment))) {s = 5;}

    	else if ( (LA65_185 == SUBROUTINE) && (EvaluatePredicate(synpred5_PBTypesGrammarV3Ext_fragment))) {s = 6;}

    	else if ( (LA65_185 == 5 || LA65_185 == 8 || (LA65_185 >= BLOB && LA65_185 <= BYTE) || LA65_185 == CASE || (LA65_185 >= CHAR && LA65_185 <= CHARACTER) || LA65_185 == CLOSE || (LA65_185 >= CONNECT && LA65_185 <= CONSTANT) || (LA65_185 >= CREATE && LA65_185 <= CURSOR) || (LA65_185 >= DATETIME && LA65_185 <= DECIMAL) || (LA65_185 >= DELETE && LA65_185 <= DESCRIBE) || LA65_185 == 43 || LA65_185 == 50 || LA65_185 == 55 || LA65_185 == END || LA65_185 == 64 || LA65_185 == 67 || (LA65_185 >= FORWARD && LA65_185 <= FROM) || LA65_185 == 83 || LA65_185 == 98 || (LA65_185 >= INPUT && LA65_185 <= INTEGER) || LA65_185 == LCURLY || (LA65_185 >= LOCAL && LA65_185 <= LONGPTR) || LA65_185 == 124 || LA65_185 == 139 || LA65_185 == 144 || (LA65_185 >= OUT && LA65_185 <= OUTPUT) || LA65_185 == 149 || LA65_185 == 158 || LA65_185 == 163 || (LA65_185 >= READONLY && LA65_185 <= RELEASE) || LA65_185 == SELECT || (LA65_185 >= STEP && LA65_185 <= STRING) || (LA65_185 >= TIMETYPE && LA65_185 <= TO) || LA65_185 == TYPE || (LA65_185 >= UINT && LA65_185 <= UNSIGNEDLONG) || LA65_185 == UPDATE || LA65_185 == WINDOW) ) {s = 7;}
    	 
    	_input.Seek(index65_185);
    	if ( s >= 0 ) return s;
    	break;

    	}
    	// This point is reached when s is outside 0 to 9, or when a case matched no branch. While
    	// backtracking, the code sets state.failed and returns -1 instead of throwing, so an
    	// enclosing predicate attempt can fail without an exception.
    	if (state.backtracking > 0) {state.failed = true; return -1;}
    	// The exception carries the dfa description, the decision number 65 and the entry state
    	// _s, not the -1 now in s.
    	NoViableAltException nvae = new NoViableAltException(dfa.Description, 65, _s, _input);
    	// The dfa's Error method gets the exception before it is thrown to the caller.
    	dfa.Error(nvae);
    	throw nvae;
    }
}
}
