/*
 * Resolves the special states of prediction DFA 901, where the next state depends on more than the
 * type of the token the DFA has reached. Antlr.Runtime's DFA calls SpecialStateTransition901 with
 * a special-state index. Each case reads LA(1) and saves the index. It then rewinds to the
 * decision's mark, tests with equalsIgnoreCase whether the decision's first token reads "noforce",
 * seeks back and returns the next state. If no branch matches, the method either flags a
 * backtracking failure or reports and throws a NoViableAltException for decision 901.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;

using System.CodeDom.Compiler;

namespace Talmerex.VisualExpert.ParserV2.Grammars {
#pragma warning disable 168, 219
#pragma warning restore 168, 219

public partial class PLSQLALLV1Parser : BaseParser {

    /// <summary>
    /// Returns a DFA state of zero or more. Every case seeks back to its saved index before it
    /// returns or breaks, so after a return or a throw the stream sits where the DFA had it on
    /// entry.
    /// </summary>
    private int SpecialStateTransition901(DFA dfa, int s, IIntStream _input) {
    	ITokenStream input = (ITokenStream)_input;
    	int _s = s;
        switch ( s )
        {
               	case 0: 
                   	// This is read before the rewind, so the type tests use the token the DFA has
                   	// reached, while LT(1) in the conditions is read at the rewound position.
                   	int LA901_9 = input.LA(1);
                   	 
                   	int index901_9 = input.Index;
                   	// Rewind() with no argument returns to the most recent mark, which the DFA
                   	// sets when the decision starts, so LT(1) becomes the decision's first token.
                   	input.Rewind();
                   	s = -1;
                   	// Example: REGULAR_ID gives 8 whatever the text. SQL92_RESERVED_AS gives 5
                   	// only when the first token reads "noforce"; otherwise no branch matches, s
                   	// stays -1 and the failure path runs.
                   	if ( (LA901_9 == 66 || LA901_9 == PLSQL_NON_RESERVED_USING || LA901_9 == SQL92_RESERVED_AS) && (input.LT(1).getText().equalsIgnoreCase("noforce")) ) { s = 5; }
                   	else if ( (LA901_9 == REGULAR_ID) ) { s = 8; }
                   	else if ( (LA901_9 == 32 || LA901_9 == LEFT_PAREN || LA901_9 == SQL92_RESERVED_BY) ) { s = 3; }
                   	 
                   	// Restores the position saved before the rewind; without it the DFA would
                   	// continue from the mark and read again the tokens it has already passed.
                   	input.Seek(index901_9);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 1: 
                   	int LA901_15 = input.LA(1);
                   	 
                   	int index901_15 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Here LEFT_PAREN and SQL92_RESERVED_BY lead to 5 only under "noforce" and
                   	// have no fallback, so a "(" at this point fails without that word, while in
                   	// state 0 it goes to 3 with no text test.
                   	if ( (LA901_15 == LEFT_PAREN || LA901_15 == SQL92_RESERVED_BY) && (input.LT(1).getText().equalsIgnoreCase("noforce")) ) { s = 5; }
                   	else if ( (LA901_15 == REGULAR_ID) ) { s = 9; }
                   	else if ( (LA901_15 == PLSQL_NON_RESERVED_USING || LA901_15 == SQL92_RESERVED_AS) ) { s = 3; }
                   	 
                   	input.Seek(index901_15);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 2: 
                   	int LA901_30 = input.LA(1);
                   	 
                   	int index901_30 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA901_30 == REGULAR_ID) ) { s = 10; }
                   	else if ( (LA901_30 == PLSQL_NON_RESERVED_USING || LA901_30 == SQL92_RESERVED_AS) && (input.LT(1).getText().equalsIgnoreCase("noforce")) ) { s = 5; }
                   	else if ( (LA901_30 == LEFT_PAREN || LA901_30 == SQL92_RESERVED_BY) ) { s = 3; }
                   	 
                   	input.Seek(index901_30);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 3: 
                   	int LA901_36 = input.LA(1);
                   	 
                   	int index901_36 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA901_36 == 32 || LA901_36 == LEFT_PAREN || LA901_36 == SQL92_RESERVED_BY) && (input.LT(1).getText().equalsIgnoreCase("noforce")) ) { s = 5; }
                   	else if ( (LA901_36 == REGULAR_ID) ) { s = 9; }
                   	else if ( (LA901_36 == PLSQL_NON_RESERVED_USING || LA901_36 == SQL92_RESERVED_AS) ) { s = 3; }
                   	 
                   	input.Seek(index901_36);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 4: 
                   	int LA901_52 = input.LA(1);
                   	 
                   	int index901_52 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA901_52 == REGULAR_ID) ) { s = 4; }
                   	else if ( (LA901_52 == PLSQL_RESERVED_RESOURCE) && (input.LT(1).getText().equalsIgnoreCase("noforce")) ) { s = 5; }
                   	else if ( (LA901_52 == PLSQL_NON_RESERVED_USING || LA901_52 == SQL92_RESERVED_AS) ) { s = 3; }
                   	 
                   	input.Seek(index901_52);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 5: 
                   	int LA901_55 = input.LA(1);
                   	 
                   	int index901_55 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA901_55 == REGULAR_ID) ) { s = 6; }
                   	else if ( (LA901_55 == PLSQL_NON_RESERVED_USING || LA901_55 == SQL92_RESERVED_AS) && (input.LT(1).getText().equalsIgnoreCase("noforce")) ) { s = 5; }
                   	else if ( (LA901_55 == 24 || LA901_55 == 32 || LA901_55 == 45 || LA901_55 == LEFT_PAREN || (LA901_55 >= PLSQL_NON_RESERVED_PIVOT && LA901_55 <= PLSQL_NON_RESERVED_UNPIVOT) || LA901_55 == 81 || LA901_55 == SQL92_RESERVED_BY || (LA901_55 >= SQL92_RESERVED_CURRENT && LA901_55 <= SQL92_RESERVED_CURSOR) || LA901_55 == SQL92_RESERVED_DELETE || (LA901_55 >= SQL92_RESERVED_EXCEPTION && LA901_55 <= SQL92_RESERVED_FETCH) || LA901_55 == SQL92_RESERVED_PRIOR || LA901_55 == SQL92_RESERVED_TRUE) ) { s = 3; }
                   	 
                   	input.Seek(index901_55);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 6: 
                   	int LA901_56 = input.LA(1);
                   	 
                   	int index901_56 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The range tests match every token type numbered between their bounds, so
                   	// renumbering token types changes what they accept.
                   	if ( (LA901_56 == 24 || LA901_56 == 32 || LA901_56 == 45 || LA901_56 == LEFT_PAREN || (LA901_56 >= PLSQL_NON_RESERVED_PIVOT && LA901_56 <= PLSQL_NON_RESERVED_UNPIVOT) || LA901_56 == 81 || LA901_56 == SQL92_RESERVED_BY || (LA901_56 >= SQL92_RESERVED_CURRENT && LA901_56 <= SQL92_RESERVED_CURSOR) || LA901_56 == SQL92_RESERVED_DELETE || (LA901_56 >= SQL92_RESERVED_EXCEPTION && LA901_56 <= SQL92_RESERVED_FETCH) || LA901_56 == SQL92_RESERVED_PRIOR || LA901_56 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("noforce")) ) { s = 5; }
                   	else if ( (LA901_56 == REGULAR_ID) ) { s = 7; }
                   	else if ( (LA901_56 == 66 || LA901_56 == PLSQL_NON_RESERVED_USING || LA901_56 == SQL92_RESERVED_AS) ) { s = 3; }
                   	 
                   	input.Seek(index901_56);
                   	if ( s >= 0 ) return s;
                   	break;
        }
        // While backtracking, a mismatch sets state.failed and returns -1 instead of throwing, so
        // the enclosing predicate fails quietly and the caller has to check state.failed.
        if (state.backtracking > 0) {state.failed = true; return -1;}
        var nvae901 =
            new NoViableAltException(dfa.Description, 901, _s, input);
        // The exception carries decision 901 and the entry state _s, which every case keeps apart
        // from s because s is overwritten with -1.
        dfa.Error(nvae901);
        throw nvae901;
    }

    
}
}
