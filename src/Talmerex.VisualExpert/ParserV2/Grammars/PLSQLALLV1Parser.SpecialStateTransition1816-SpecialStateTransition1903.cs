/*
 * Chooses grammar alternatives for a PL/SQL parser at points where one token of lookahead is not
 * enough. Each SpecialStateTransition method is called by a DFA with its current state number and
 * the token stream. It runs syntactic predicates, checks the next token's text or type, and
 * returns the next DFA state to move to. Before running the predicates it saves the stream
 * position, and it seeks back to that position afterwards, so the choice never consumes input. If
 * no state fits, it sets state.failed and returns -1 while backtracking, or reports and throws a
 * NoViableAltException when parsing normally.
 */
using System.Collections.Generic;

using System;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using List = System.Collections.IList;
using ArrayList = System.Collections.Generic.List<object>;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using Antlr.Runtime.Tree;

public partial class PLSQLALLV1Parser : BaseParser {
    /// <summary>
    /// Token type numbers that the transitions compare with LA(1). SpecialStateTransition1849 tests
    /// ranges between these constants, so their numeric order matters. For example, LEFT_PAREN (51)
    /// to LESS_THAN_OR_EQUALS_OP (53) also accepts 52, and PLSQL_NON_RESERVED_MODEL (69) to
    /// PLSQL_NON_RESERVED_USING (72) takes in PLSQL_NON_RESERVED_UNPIVOT (71). Renumbering any of
    /// them changes which tokens those tests accept.
    /// </summary>
    public const int PLSQL_NON_RESERVED_CONNECT_BY_ROOT = 67;
    public const int PLSQL_NON_RESERVED_MODEL = 69;
    public const int PLSQL_RESERVED_COMPRESS = 75;
    public const int PLSQL_RESERVED_MINUS = 82;
    public const int PLSQL_RESERVED_NOWAIT = 85;
    public const int PLSQL_RESERVED_SHARE = 88;
    public const int SQL92_RESERVED_ASC = 140;
    public const int SQL92_RESERVED_DESC = 154;
    public const int SQL92_RESERVED_UPDATE = 199;
    public const int UPDATEBLOB = 214;
    /// <summary>
    /// Has one special state. If synpred333 matches at the current position it goes to state 67;
    /// otherwise it always falls back to state 2. For state 0 the method therefore never reaches
    /// the error path.
    /// </summary>
    private int SpecialStateTransition1816(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
    {
    	ITokenStream input = (ITokenStream)_input;
    	// Keeps the state number the caller passed in, because s is overwritten with the chosen
    	// target. Any NoViableAltException then reports the state where the prediction started.
    	int _s = s;
        switch ( s )
        {
               	case 0: 
                   	int LA489_1 = input.LA(1);
                   	
                   	 
                   	// Records the stream index before the predicate runs. The predicate may move
                   	// through tokens, and the Seek below puts the stream back here so the parser
                   	// resumes at the same token.
                   	int index489_1 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The branches are tried in order and the first that holds wins. The trailing
                   	// true branch is a default, so s always ends up zero or more in this case.
                   	if ( (EvaluatePredicate(synpred333_PLSQLALLV1_fragment)) ) { s = 67; }
                   	else if ( (true) ) { s = 2; }
                   	 
                   	input.Seek(index489_1);
                   	// A non-negative s is the next DFA state. A value of -1 can only remain if no
                   	// branch matched, and then control drops to the failure handling after the
                   	// switch.
                   	if ( s >= 0 ) return s;
                   	break;
        }
        // While a syntactic predicate is being evaluated (backtracking above zero), a failed
        // prediction is only marked in state.failed and returned as -1, so the outer predicate can
        // fail quietly without any error being reported.
        if (state.backtracking > 0) {state.failed = true; return -1;}
        // Outside backtracking the failure is passed to dfa.Error first and then thrown. The
        // decision number and the original state _s go into the exception.
        NoViableAltException nvae1816 =
            new NoViableAltException(dfa.Description, 1816, _s, input);
        dfa.Error(nvae1816);
        throw nvae1816;
    }

    /// <summary>
    /// Has two special states, both choosing between target 71 and the default state 1. State 0
    /// needs synpred334 and also needs the next token's text to be "submultiset", "multiset" or
    /// "member". State 1 needs only the predicate.
    /// </summary>
    private int SpecialStateTransition1830(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
    {
    	ITokenStream input = (ITokenStream)_input;
    	int _s = s;
        switch ( s )
        {
               	case 0: 
                   	int LA490_1 = input.LA(1);
                   	
                   	 
                   	int index490_1 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Because && short-circuits, the text checks run only after the predicate
                   	// succeeds. If the predicate passes but the word is, say, "like", the result
                   	// is state 1.
                   	if ( (EvaluatePredicate(synpred334_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred334_PLSQLALLV1_fragment)) && (input.LT(1).getText().equalsIgnoreCase( "submultiset" ) || input.LT(1).getText().equalsIgnoreCase( "multiset" ) || input.LT(1).getText().equalsIgnoreCase( "member" )) ) { s = 71; }
                   	else if ( (true) ) { s = 1; }
                   	 
                   	input.Seek(index490_1);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 1: 
                   	int LA490_3 = input.LA(1);
                   	
                   	 
                   	int index490_3 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred334_PLSQLALLV1_fragment)) ) { s = 71; }
                   	else if ( (true) ) { s = 1; }
                   	 
                   	input.Seek(index490_3);
                   	if ( s >= 0 ) return s;
                   	break;
        }
        if (state.backtracking > 0) {state.failed = true; return -1;}
        NoViableAltException nvae1830 =
            new NoViableAltException(dfa.Description, 1830, _s, input);
        dfa.Error(nvae1830);
        throw nvae1830;
    }

    /// <summary>
    /// With one special state, this goes to state 78 when synpred335 matches at the current token
    /// and to state 1 otherwise.
    /// </summary>
    private int SpecialStateTransition1835(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
    {
    	ITokenStream input = (ITokenStream)_input;
    	int _s = s;
        switch ( s )
        {
               	case 0: 
                   	int LA491_1 = input.LA(1);
                   	
                   	 
                   	int index491_1 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred335_PLSQLALLV1_fragment)) ) { s = 78; }
                   	else if ( (true) ) { s = 1; }
                   	 
                   	input.Seek(index491_1);
                   	if ( s >= 0 ) return s;
                   	break;
        }
        if (state.backtracking > 0) {state.failed = true; return -1;}
        NoViableAltException nvae1835 =
            new NoViableAltException(dfa.Description, 1835, _s, input);
        dfa.Error(nvae1835);
        throw nvae1835;
    }

    /// <summary>
    /// State 0 picks target 81 when synpred336 matches and 6 otherwise. State 1 does not run a
    /// predicate; it picks state 2 only when the next token's text is "like4", "like2" or "likec",
    /// and 6 for any other text.
    /// </summary>
    private int SpecialStateTransition1840(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
    {
    	ITokenStream input = (ITokenStream)_input;
    	int _s = s;
        switch ( s )
        {
               	case 0: 
                   	int LA492_1 = input.LA(1);
                   	
                   	 
                   	int index492_1 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred336_PLSQLALLV1_fragment)) ) { s = 81; }
                   	else if ( (true) ) { s = 6; }
                   	 
                   	input.Seek(index492_1);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 1: 
                   	int LA492_3 = input.LA(1);
                   	
                   	 
                   	int index492_3 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Only the text of LT(1) is examined here, not its token type. A token whose
                   	// text is one of these three words therefore leads to state 2 whatever type
                   	// the lexer gave it.
                   	if ( (input.LT(1).getText().equalsIgnoreCase( "like4" ) || input.LT(1).getText().equalsIgnoreCase( "like2" ) || input.LT(1).getText().equalsIgnoreCase( "likec" )) ) { s = 2; }
                   	else if ( (true) ) { s = 6; }
                   	 
                   	input.Seek(index492_3);
                   	if ( s >= 0 ) return s;
                   	break;
        }
        if (state.backtracking > 0) {state.failed = true; return -1;}
        NoViableAltException nvae1840 =
            new NoViableAltException(dfa.Description, 1840, _s, input);
        dfa.Error(nvae1840);
        throw nvae1840;
    }

    /// <summary>
    /// Goes to state 78 when the next token's text is "escape", and to state 2 otherwise. No
    /// predicate is run.
    /// </summary>
    private int SpecialStateTransition1836(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
    {
    	ITokenStream input = (ITokenStream)_input;
    	int _s = s;
        switch ( s )
        {
               	case 0: 
                   	int LA493_1 = input.LA(1);
                   	
                   	 
                   	int index493_1 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (input.LT(1).getText().equalsIgnoreCase( "escape" )) ) { s = 78; }
                   	else if ( (true) ) { s = 2; }
                   	 
                   	input.Seek(index493_1);
                   	if ( s >= 0 ) return s;
                   	break;
        }
        if (state.backtracking > 0) {state.failed = true; return -1;}
        NoViableAltException nvae1836 =
            new NoViableAltException(dfa.Description, 1836, _s, input);
        dfa.Error(nvae1836);
        throw nvae1836;
    }

    /// <summary>
    /// Applies the same "escape" test as SpecialStateTransition1836, with the same targets 78 and
    /// 2, for decision 1838.
    /// </summary>
    private int SpecialStateTransition1838(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
    {
    	ITokenStream input = (ITokenStream)_input;
    	int _s = s;
        switch ( s )
        {
               	case 0: 
                   	int LA494_1 = input.LA(1);
                   	
                   	 
                   	int index494_1 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (input.LT(1).getText().equalsIgnoreCase( "escape" )) ) { s = 78; }
                   	else if ( (true) ) { s = 2; }
                   	 
                   	input.Seek(index494_1);
                   	if ( s >= 0 ) return s;
                   	break;
        }
        if (state.backtracking > 0) {state.failed = true; return -1;}
        NoViableAltException nvae1838 =
            new NoViableAltException(dfa.Description, 1838, _s, input);
        dfa.Error(nvae1838);
        throw nvae1838;
    }

    /// <summary>
    /// Unlike the other transitions, state 0 here branches first on the token type of LA(1), and it
    /// has no default. State 1 (reached after SOLIDUS) and state 2 (reached after DOUBLE_ASTERISK)
    /// then decide between targets 3 and 5, using predicates and text checks.
    /// </summary>
    private int SpecialStateTransition1849(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
    {
    	ITokenStream input = (ITokenStream)_input;
    	int _s = s;
        switch ( s )
        {
               	case 0: 
                   	int LA496_1 = input.LA(1);
                   	
                   	 
                   	int index496_1 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Tests run in the order written. SOLIDUS goes to 1 and REGULAR_ID goes to 4.
                   	// DOUBLE_ASTERISK goes to 2, and token type 8 goes to 3, but each only when
                   	// synpred339 holds. The long list sends every other allowed type to 5. Neither
                   	// DOUBLE_ASTERISK (27) nor 8 is in that list. So if synpred339 fails for
                   	// either, no branch matches: s stays -1 and the method fails or throws after
                   	// the switch.
                   	if ( (LA496_1 == SOLIDUS) ) { s = 1; }
                   	else if ( (LA496_1 == DOUBLE_ASTERISK) && (EvaluatePredicate(synpred339_PLSQLALLV1_fragment)) ) { s = 2; }
                   	else if ( (LA496_1 == 8) && (EvaluatePredicate(synpred339_PLSQLALLV1_fragment)) ) { s = 3; }
                   	else if ( (LA496_1 == REGULAR_ID) ) { s = 4; }
                   	else if ( (LA496_1 == EOF || LA496_1 == 7 || (LA496_1 >= CARRET_OPERATOR_PART && LA496_1 <= CHAR_STRING) || LA496_1 == 18 || LA496_1 == 21 || LA496_1 == 24 || LA496_1 == 29 || LA496_1 == 32 || LA496_1 == 35 || (LA496_1 >= GREATER_THAN_OP && LA496_1 <= GREATER_THAN_OR_EQUALS_OP) || LA496_1 == INTRODUCER || (LA496_1 >= LEFT_PAREN && LA496_1 <= LESS_THAN_OR_EQUALS_OP) || LA496_1 == 55 || LA496_1 == 59 || LA496_1 == 62 || (LA496_1 >= PLSQL_NON_RESERVED_MODEL && LA496_1 <= PLSQL_NON_RESERVED_USING) || LA496_1 == PLSQL_RESERVED_COMPRESS || (LA496_1 >= PLSQL_RESERVED_IF && LA496_1 <= PLSQL_RESERVED_MINUS) || LA496_1 == 84 || LA496_1 == 87 || LA496_1 == 89 || LA496_1 == 93 || LA496_1 == 98 || (LA496_1 >= RIGHT_BRACKET && LA496_1 <= RIGHT_PAREN) || (LA496_1 >= SELECTBLOB && LA496_1 <= SEMICOLON) || LA496_1 == SQL92_RESERVED_AND || (LA496_1 >= SQL92_RESERVED_AS && LA496_1 <= SQL92_RESERVED_ASC) || (LA496_1 >= SQL92_RESERVED_BETWEEN && LA496_1 <= SQL92_RESERVED_BY) || (LA496_1 >= SQL92_RESERVED_CHECK && LA496_1 <= SQL92_RESERVED_CURSOR) || (LA496_1 >= SQL92_RESERVED_DEFAULT && LA496_1 <= SQL92_RESERVED_DESC) || (LA496_1 >= SQL92_RESERVED_DROP && LA496_1 <= SQL92_RESERVED_FROM) || (LA496_1 >= SQL92_RESERVED_GRANT && LA496_1 <= SQL92_RESERVED_NULL) || LA496_1 == SQL92_RESERVED_ON || (LA496_1 >= SQL92_RESERVED_OR && LA496_1 <= SQL92_RESERVED_PRIOR) || LA496_1 == SQL92_RESERVED_SELECT || (LA496_1 >= SQL92_RESERVED_THEN && LA496_1 <= SQL92_RESERVED_UPDATE) || (LA496_1 >= SQL92_RESERVED_WHEN && LA496_1 <= SQL92_RESERVED_WITH) || LA496_1 == UPDATEBLOB || LA496_1 == VERTICAL_BAR) ) { s = 5; }
                   	 
                   	input.Seek(index496_1);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Reaches state 3 only if synpred339 holds and IsSolidus() returns false; any
               	// other outcome goes to state 5. The position is restored afterwards in either
               	// case.
               	case 1: 
                   	int LA496_2 = input.LA(1);
                   	
                   	 
                   	int index496_2 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred339_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred339_PLSQLALLV1_fragment)) && (!IsSolidus()) ) { s = 3; }
                   	else if ( (true) ) { s = 5; }
                   	 
                   	input.Seek(index496_2);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Reaches state 3 only if synpred339 holds and the next token's text is "mod".
               	// Otherwise, even with the predicate satisfied, the choice is state 5.
               	case 2: 
                   	int LA496_3 = input.LA(1);
                   	
                   	 
                   	int index496_3 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred339_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred339_PLSQLALLV1_fragment)) && (input.LT(1).getText().equalsIgnoreCase( "mod" )) ) { s = 3; }
                   	else if ( (true) ) { s = 5; }
                   	 
                   	input.Seek(index496_3);
                   	if ( s >= 0 ) return s;
                   	break;
        }
        // This point can be reached only from state 0 with a token type outside every test above,
        // or with a state number this switch does not handle. Each other case always picks a
        // state.
        if (state.backtracking > 0) {state.failed = true; return -1;}
        NoViableAltException nvae1849 =
            new NoViableAltException(dfa.Description, 1849, _s, input);
        dfa.Error(nvae1849);
        throw nvae1849;
    }

    /// <summary>
    /// Has two special states that use no syntactic predicates. State 0 chooses 85 when the next
    /// token's text is "mod". State 1 chooses 87 when IsSolidus() returns false. Both fall back to
    /// state 1.
    /// </summary>
    private int SpecialStateTransition1852(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
    {
    	ITokenStream input = (ITokenStream)_input;
    	int _s = s;
        switch ( s )
        {
               	case 0: 
                   	int LA497_1 = input.LA(1);
                   	
                   	 
                   	int index497_1 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (input.LT(1).getText().equalsIgnoreCase( "mod" )) ) { s = 85; }
                   	else if ( (true) ) { s = 1; }
                   	 
                   	input.Seek(index497_1);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 1: 
                   	int LA497_2 = input.LA(1);
                   	
                   	 
                   	int index497_2 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// The result depends entirely on IsSolidus(). When it returns true, the
                   	// default state 1 is chosen.
                   	if ( (!IsSolidus()) ) { s = 87; }
                   	else if ( (true) ) { s = 1; }
                   	 
                   	input.Seek(index497_2);
                   	if ( s >= 0 ) return s;
                   	break;
        }
        if (state.backtracking > 0) {state.failed = true; return -1;}
        NoViableAltException nvae1852 =
            new NoViableAltException(dfa.Description, 1852, _s, input);
        dfa.Error(nvae1852);
        throw nvae1852;
    }

    /// <summary>
    /// Goes to state 87 when synpred342 matches at the current position, and to state 2 otherwise.
    /// </summary>
    private int SpecialStateTransition1859(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
    {
    	ITokenStream input = (ITokenStream)_input;
    	int _s = s;
        switch ( s )
        {
               	case 0: 
                   	int LA498_1 = input.LA(1);
                   	
                   	 
                   	int index498_1 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred342_PLSQLALLV1_fragment)) ) { s = 87; }
                   	else if ( (true) ) { s = 2; }
                   	 
                   	input.Seek(index498_1);
                   	if ( s >= 0 ) return s;
                   	break;
        }
        if (state.backtracking > 0) {state.failed = true; return -1;}
        NoViableAltException nvae1859 =
            new NoViableAltException(dfa.Description, 1859, _s, input);
        dfa.Error(nvae1859);
        throw nvae1859;
    }

    /// <summary>
    /// Goes to state 88 when the next token's text is "keep", and to the default state 2 for any
    /// other token, including end of input.
    /// </summary>
    private int SpecialStateTransition1903(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
    {
    	ITokenStream input = (ITokenStream)_input;
    	int _s = s;
        switch ( s )
        {
               	case 0: 
                   	int LA499_1 = input.LA(1);
                   	
                   	 
                   	int index499_1 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (input.LT(1).getText().equalsIgnoreCase( "keep" )) ) { s = 88; }
                   	else if ( (true) ) { s = 2; }
                   	 
                   	input.Seek(index499_1);
                   	if ( s >= 0 ) return s;
                   	break;
        }
        // Outside backtracking this is reached only for a state number the switch does not list.
        // State 0 always returns 88 or 2.
        if (state.backtracking > 0) {state.failed = true; return -1;}
        NoViableAltException nvae1903 =
            new NoViableAltException(dfa.Description, 1903, _s, input);
        dfa.Error(nvae1903);
        throw nvae1903;
    }

}
}
