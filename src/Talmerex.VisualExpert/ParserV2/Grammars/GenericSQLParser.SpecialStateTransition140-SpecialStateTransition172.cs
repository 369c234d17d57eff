/*
 * Resolves the predicate-guarded states of several lookahead decisions in GenericSQLParser,
 * numbered 140, 156 to 159, 162 and 172. Each method receives a decision's current state and reads
 * the next token type. It then rewinds the token stream to its marked position so the syntactic
 * predicates (EvaluatePredicate over the synpredN fragments) are tried from the decision's start.
 * Afterwards it seeks back to the saved index and returns the chosen next state. The integer
 * constants are the token type codes the comparisons use, and several tests rely on adjacent codes
 * to cover ranges. When no branch matches, a method either flags failure for an enclosing
 * speculative parse through the shared state field or raises NoViableAltException.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
using System;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using System.Collections.Generic;
public partial class GenericSQLParser : BaseParser {
    /// <summary>
    /// Token type codes compared against LA(1). Their numeric order matters because range tests
    /// such as SELECT..SEMI depend on the values being adjacent, so changing one code can widen or
    /// narrow a branch without any other visible change.
    /// </summary>
    public const int AS = 10;
    public const int ASC = 11;
    public const int B = 13;
    public const int BAD = 14;
    public const int BETWEEN = 15;
    public const int BROWSE = 16;
    public const int BULK = 17;
    public const int BY = 18;
    public const int C = 19;
    public const int CARET = 20;
    public const int CASE = 21;
    public const int CAST = 22;
    public const int CHAINE = 23;
    public const int COLLATE = 25;
    public const int COLLECT = 26;
    public const int COMMENT = 29;
    public const int COMMIT = 30;
    public const int COMMITTED = 31;
    public const int CONCAT = 32;
    public const int CONNECT = 33;
    public const int CONNECT_BY_ROOT = 34;
    public const int CONTENT = 35;
    public const int CONVERT = 36;
    public const int CREATE = 37;
    public const int CROSS = 38;
    public const int CURRENT = 39;
    public const int CURSOR = 40;
    public const int D = 41;
    public const int DELETE = 44;
    public const int DESC = 45;
    public const int DIGIT = 46;
    public const int DISTINCT = 47;
    public const int DISTINCTROW = 48;
    public const int DIV = 49;
    public const int DROP = 51;
    public const int DynamicIdentifier = 52;
    public const int E = 53;
    public const int ELSE = 54;
    public const int ELSEIF = 55;
    public const int END = 56;
    public const int EQUALMUL = 59;
    public const int ESCAPE = 60;
    public const int EVALNAME = 61;
    public const int EXISTS = 64;
    public const int FULL = 76;
    public const int GROUP = 79;
    public const int HAVING = 81;
    public const int INNER = 91;
    public const int INTERSECT = 93;
    public const int ISOLATION = 96;
    public const int JOIN = 98;
    public const int KEY = 103;
    public const int MINUSWORD = 117;
    public const int NAME = 121;
    public const int NATURAL = 122;
    public const int NO = 124;
    public const int NULLS = 132;
    /// <summary>
    /// OFFSET and ON are 136 and 137, so the range test OFFSET..ON covers exactly these two token
    /// types. ORDER and OUTER, at 141 and 142, form a two-token range in the same way.
    /// </summary>
    public const int OFFSET = 136;
    public const int ON = 137;
    public const int OR = 140;
    public const int ORDER = 141;
    public const int OUTER = 142;
    public const int PIVOT = 148;
    public const int RCURLY = 155;
    public const int READ = 156;
    public const int READCOMMITTED = 157;
    public const int READCOMMITTEDLOCK = 158;
    public const int READPAST = 159;
    public const int REPEATABLEREAD = 162;
    public const int RIGHT = 164;
    /// <summary>
    /// SELECT, SELECTBLOB and SEMI are 170, 171 and 172. So LA1 &gt;= SELECT &amp;&amp; LA1 &lt;=
    /// SELECTBLOB matches two token types, while LA1 &gt;= SELECT &amp;&amp; LA1 &lt;= SEMI matches
    /// all three.
    /// </summary>
    public const int SELECT = 170;
    public const int SELECTBLOB = 171;
    public const int SEMI = 172;
    public const int SET = 174;
    public const int TIMESTAMP = 189;
    public const int UNION = 199;

    /// <summary>
    /// Chooses the next state for decision 140 from one of its three predicate-guarded states (s
    /// equal to 0, 1 or 2). The returned value is a state number; -1 comes back only while
    /// backtracking, and any other failure throws.
    /// </summary>
    private int SpecialStateTransition140(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
    {
    	// The DFA passes a generic int stream, but token lookahead and Index need the ITokenStream
    	// view.
    	ITokenStream input = (ITokenStream)_input;
    	// Keeps the incoming state, because s is overwritten with -1 below and the error report
    	// must name the state that was being resolved.
    	int _s = s;
        switch ( s )
        {
               	// State 0 picks among state 28 and states 30 to 64, depending on the next token
               	// and on synpred30.
               	case 0 : 
                   	// Token type one step ahead, read before the rewind so it reflects the
                   	// position the DFA has reached rather than the decision's start.
                   	int LA1_140 = input.LA(1);
                   	 
                   	// Saved so the position can be restored once the predicates have run. Without
                   	// the Seek below, the DFA would continue from the rewound position.
                   	int index140_140 = input.Index;
                   	// Rewind with no argument returns to the most recent mark, so the synpred
                   	// fragments are tried from where the decision began instead of from the
                   	// current lookahead.
                   	input.Rewind();
                   	// -1 means no alternative chosen yet; it survives only if no branch below
                   	// matches.
                   	s = -1;
                   	// Branches are tried in order and the first match wins. ISOLATION and NOMBRE
                   	// go to state 28 with no predicate. Every other listed token also needs
                   	// synpred30 to succeed, so a WHERE token whose predicate fails leaves s at -1
                   	// and falls through to the error path.
                   	if ( (LA1_140 == ISOLATION || LA1_140 == NOMBRE) ) {s = 28;}

                   	else if ( (LA1_140 == LPAREN) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 30;}	

                   	else if ( (LA1_140 == WITH) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 31;}

                   	else if ( (LA1_140 == PIVOT) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 32;}	

                   	else if ( (LA1_140 == UNPIVOT) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 33;}	

                   	else if ( (LA1_140 == CROSS) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 34;}	

                   	else if ( (LA1_140 == KEY || LA1_140 == NATURAL) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 35;}

                   	else if ( (LA1_140 == INNER) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 36;}

                   	else if ( (LA1_140 == FULL || LA1_140 == 108 || LA1_140 == RIGHT) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 37;}
                   	
                   	else if ( (LA1_140 == JOIN) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 38;}	

                   	else if ( (LA1_140 == OUTER) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 39;}
                   	
                   	else if ( (LA1_140 == COMMA) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 40;}
                   	
                   	else if ( (LA1_140 == WHERE) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 41;}
                   	
                   	else if ( (LA1_140 == CONNECT) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 42;}
                   	
                   	else if ( (LA1_140 == GROUP) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 43;}
                   	
                   	else if ( (LA1_140 == HAVING) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 44;}
                   	
                   	else if ( (LA1_140 == ORDER) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 45;}
                   	
                   	else if ( (LA1_140 == OFFSET) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 46;}
                   	
                   	else if ( (LA1_140 == TOUTID) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 47;}

                   	else if ( (LA1_140 == FETCH) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 48;}

                   	else if ( (LA1_140 == FOR) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 49;}
                   	
                   	else if ( (LA1_140 == COMMIT) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 50;}	

                   	else if ( (LA1_140 == OPTION) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 51;}	

                   	else if ( (LA1_140 == UNION) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 52;}
                   	
                   	else if ( (LA1_140 == INTERSECT) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 53;}	

                   	else if ( (LA1_140 == MINUSWORD) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 54;}	

                   	else if ( (LA1_140 == EXCEPT) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 55;}	

                   	else if ( (LA1_140 == USING) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 56;}

                   	else if ( (LA1_140 == SEMI) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 57;}

                   	else if ( (LA1_140 == -1) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 58;}
                   	
                   	else if ( ((LA1_140 >= SELECT && LA1_140 <= SELECTBLOB)) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 59;}

                   	else if ( (LA1_140 == RPAREN) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 60;}

                   	else if ( (LA1_140 == SET) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 61;}

                   	else if ( (LA1_140 == RCURLY) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 62;}

                   	else if ( (LA1_140 == FROM) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 63;}

                   	else if ( (LA1_140 == ON) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 64;}
                   	
                   	 
                   	// Restores the lookahead position whether or not a branch matched, so the
                   	// stream is left where the DFA expects it.
                   	input.Seek(index140_140);
                   	// A non-negative s is the chosen state. Otherwise the switch is left and the
                   	// error handling after it runs.
                   	if ( s >= 0 ) return s;
                   	break;
               	case 1 : 
                   	// State 1 of decision 140 tests a different token set, with targets 1 to 29.
                   	int LA1_163 = input.LA(1);
                   	 
                   	int index163_163 = input.Index;
                   	// Rewinds before any predicate call. The TOUTID, KEY and state 28 branches do
                   	// not need the rewind, but they share the same restore through Seek.
                   	input.Rewind();
                   	s = -1;
                   	// TOUTID and KEY choose states 3 and 4 without consulting synpred30. The long
                   	// list of clause keywords, punctuation and end of input (-1) chooses state 28,
                   	// also without a predicate. The remaining tokens and DynamicIdentifier need
                   	// synpred30, and a token matched by none of the tests leaves s at -1.
                   	if ( (LA1_163 == AS) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 1;}

                   	else if ( (LA1_163 == LSQUARE) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 2;}

                   	else if ( (LA1_163 == TOUTID) ) {s = 3;}
			
                   	else if ( (LA1_163 == KEY) ) {s = 4;}
			 
                   	else if ( (LA1_163 == CONCAT) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 5;}
                   
                   	else if ( (LA1_163 == CASE) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 6;}
                   
                   	else if ( (LA1_163 == TOP) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 7;}
                   
                   	else if ( (LA1_163 == READ) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 8;}
                   
                   	else if ( (LA1_163 == EXTRACT) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 9;}
                   
                   	else if ( (LA1_163 == DECODE) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 10;}
                   
                   	else if ( (LA1_163 == TRIM) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 11;}
                   
                   	else if ( (LA1_163 == VALUE) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 12;}
                   
                   	else if ( (LA1_163 == NAME) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 13;}
                   
                   	else if ( (LA1_163 == NO) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 14;}
                   
                   	else if ( (LA1_163 == YES) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 15;}
                   
                   	else if ( (LA1_163 == DATE) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 16;}
                   
                   	else if ( (LA1_163 == TIME) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 17;}
                   
                   	else if ( (LA1_163 == TIMESTAMP) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 18;}
                   
                   	else if ( (LA1_163 == USER || LA1_163 == START) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 19;}
                   
                   	else if ( (LA1_163 == NULLS) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 20;}
                   
                   	else if ( (LA1_163 == DESC) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 21;}
                   
                   	else if ( (LA1_163 == EXEC) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 22;}
                   
                   	else if ( (LA1_163 == AT) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 23;}
                   
                   	else if ( (LA1_163 == CONTENT) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 24;}
                   
                   	else if ( (LA1_163 == 9) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 25;}
                   
                   	else if ( (LA1_163 == CHECK) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 26;}
                   
                   	else if ( (LA1_163 == CHAINE) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 27;}
			 
                   	else if ( (LA1_163 == -1 || LA1_163 == COMMA || LA1_163 == COMMIT || LA1_163 == CONNECT || LA1_163 == CROSS || LA1_163 == EXCEPT || LA1_163 == FETCH || (LA1_163 >= FOR && LA1_163 <= FULL) || LA1_163 == GROUP || LA1_163 == HAVING || LA1_163 == INNER || LA1_163 == INTERSECT || LA1_163 == JOIN || LA1_163 == 108 || LA1_163 == MINUSWORD || LA1_163 == NATURAL || (LA1_163 >= OFFSET && LA1_163 <= ON) || LA1_163 == OPTION || (LA1_163 >= ORDER && LA1_163 <= OUTER) || LA1_163 == PIVOT || LA1_163 == RCURLY || LA1_163 == RIGHT || LA1_163 == RPAREN || (LA1_163 >= SELECT && LA1_163 <= SEMI) || LA1_163 == SET || LA1_163 == UNION || LA1_163 == UNPIVOT || LA1_163 == USING || (LA1_163 >= WHERE && LA1_163 <= WITH)) ) {s = 28;}	

                   	else if ( (LA1_163 == DynamicIdentifier) && (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 29;}		
			 
                   	// Restores the saved index before the result is returned or the error path is
                   	// taken.
                   	input.Seek(index163_163);
                   	if ( s >= 0 ) return s;
                   	break;
               	// State 2 of decision 140 depends only on synpred30: success chooses 64, and
               	// failure falls to state 28 through the always-true branch. As a result this state
               	// never reaches the error path.
               	case 2 : 
                   	int LA1_169 = input.LA(1);
                   	 
                   	int index169_169 = input.Index;
                   	// Rewound as in the other states, so the predicate starts from the decision's
                   	// beginning.
                   	input.Rewind();
                   	s = -1;
                   	// The predicate is tested first. Putting the true branch ahead of it would
                   	// make state 64 unreachable.
                   	if ( (EvaluatePredicate(synpred30_GenericSQL_fragment)) ) {s = 64;}

                   	else if ( (true) ) {s = 28;}
                   	 
                   	input.Seek(index169_169);
                   	if ( s >= 0 ) return s;
                   	break;
        }
        // While a speculative parse is running (backtracking above zero), a dead end is reported
        // by setting state.failed and returning -1. This lets the enclosing predicate fail without
        // an exception. This line is also reached for any s other than 0, 1 or 2.
        if (state.backtracking > 0) {state.failed = true; return -1;}
        // Outside backtracking, the exception carries the dfa's description, the decision number
        // 140 and the original state _s. It is handed to dfa.Error and then thrown to the caller.
        NoViableAltException nvae140 =
            new NoViableAltException(dfa.Description, 140, _s, input);
        dfa.Error(nvae140);
        throw nvae140;
    }
    
    /// <summary>
    /// Decision 156 has a single special state: synpred33 success selects state 65, otherwise state
    /// 2. Because the fallback is unconditional, s equal to 0 always returns, and only other s
    /// values reach the exception.
    /// </summary>
    private int SpecialStateTransition156(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
    {
    			ITokenStream input = (ITokenStream)_input;
    	int _s = s;
        switch ( s )
        {
               	case 0 : 
                   	int LA1_156 = input.LA(1);
                   	 
                   	int index156_156 = input.Index;
                   	// Same mark, rewind and seek pattern as decision 140: the predicate runs from
                   	// the decision start, and the index saved just above puts the stream back
                   	// afterwards.
                   	input.Rewind();
                   	s = -1;
                   	// The predicate comes before the unconditional fallback. Swapping them would
                   	// make state 65 unreachable.
                   	if ( (EvaluatePredicate(synpred33_GenericSQL_fragment)) ) {s = 65;}

                   	else if ( (true) ) {s = 2;}
                   	 
                   	input.Seek(index156_156);
                   	if ( s >= 0 ) return s;
                   	break;
        }
        // Backtracking failure path as in SpecialStateTransition140, but here the exception
        // carries decision number 156.
        if (state.backtracking > 0) {state.failed = true; return -1;}
        NoViableAltException nvae156 =
            new NoViableAltException(dfa.Description, 156, _s, input);
        dfa.Error(nvae156);
        throw nvae156;
    }
    
    /// <summary>
    /// Same shape as decision 156, with synpred34 choosing between states 65 and 2.
    /// </summary>
    private int SpecialStateTransition157(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
    {
    			ITokenStream input = (ITokenStream)_input;
    	int _s = s;
        switch ( s )
        {
               	case 0 : 
                   	int LA1_157 = input.LA(1);
                   	 
                   	int index157_157 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// If synpred34 matches, s becomes 65; if not, the true branch sets 2. Either
                   	// way the Seek restores the index before the value is returned.
                   	if ( (EvaluatePredicate(synpred34_GenericSQL_fragment)) ) {s = 65;}

                   	else if ( (true) ) {s = 2;}
                   	 
                   	input.Seek(index157_157);
                   	if ( s >= 0 ) return s;
                   	break;
        }
        if (state.backtracking > 0) {state.failed = true; return -1;}
        NoViableAltException nvae157 =
            new NoViableAltException(dfa.Description, 157, _s, input);
        dfa.Error(nvae157);
        throw nvae157;
    }
    
    /// <summary>
    /// Same shape again, using synpred35 to pick state 65 or state 2.
    /// </summary>
    private int SpecialStateTransition158(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
    {
    			ITokenStream input = (ITokenStream)_input;
    	int _s = s;
        switch ( s )
        {
               	case 0 : 
                   	int LA1_158 = input.LA(1);
                   	 
                   	int index158_158 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred35_GenericSQL_fragment)) ) {s = 65;}

                   	else if ( (true) ) {s = 2;}
                   	 
                   	input.Seek(index158_158);
                   	if ( s >= 0 ) return s;
                   	break;
        }
        if (state.backtracking > 0) {state.failed = true; return -1;}
        NoViableAltException nvae158 =
            new NoViableAltException(dfa.Description, 158, _s, input);
        dfa.Error(nvae158);
        throw nvae158;
    }
    
    /// <summary>
    /// Decision 159 uses synpred36, and its predicate branch leads to state 64 rather than 65; the
    /// fallback is state 2.
    /// </summary>
    private int SpecialStateTransition159(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
    {
    			ITokenStream input = (ITokenStream)_input;
    	int _s = s;
        switch ( s )
        {
               	case 0 : 
                   	int LA1_159 = input.LA(1);
                   	 
                   	int index159_159 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred36_GenericSQL_fragment)) ) {s = 64;}

                   	else if ( (true) ) {s = 2;}
                   	 
                   	input.Seek(index159_159);
                   	if ( s >= 0 ) return s;
                   	break;
        }
        if (state.backtracking > 0) {state.failed = true; return -1;}
        NoViableAltException nvae159 =
            new NoViableAltException(dfa.Description, 159, _s, input);
        dfa.Error(nvae159);
        throw nvae159;
    }
    
    /// <summary>
    /// Decision 162 mirrors decision 159 with synpred37: state 64 on success, state 2 otherwise.
    /// </summary>
    private int SpecialStateTransition162(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
    {
    			ITokenStream input = (ITokenStream)_input;
    	int _s = s;
        switch ( s )
        {
               	case 0 : 
                   	int LA1_162 = input.LA(1);
                   	 
                   	int index162_162 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred37_GenericSQL_fragment)) ) {s = 64;}

                   	else if ( (true) ) {s = 2;}
                   	 
                   	input.Seek(index162_162);
                   	if ( s >= 0 ) return s;
                   	break;
        }
        // Reached only for s other than 0, because state 0 always returns a state.
        if (state.backtracking > 0) {state.failed = true; return -1;}
        NoViableAltException nvae162 =
            new NoViableAltException(dfa.Description, 162, _s, input);
        dfa.Error(nvae162);
        throw nvae162;
    }
    
    /// <summary>
    /// Decision 172 has four special states, all guarded by synpred38. State 0 tests the next token
    /// much like state 1 of decision 140, while states 1 to 3 choose only between 45 and 28.
    /// </summary>
    private int SpecialStateTransition172(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
    {
    			ITokenStream input = (ITokenStream)_input;
    	int _s = s;
        switch ( s )
        {
               	case 0 : 
                   	int LA1_172 = input.LA(1);
                   	 
                   	int index172_172 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Differences from state 1 of decision 140 matter when editing. EXEC selects
                   	// state 22 without a predicate, LPAREN and token type 208 belong to the state
                   	// 28 set, and DynamicIdentifier leads to state 45 instead of 29. TOUTID and
                   	// KEY again bypass the predicate.
                   	if ( (LA1_172 == AS) && (EvaluatePredicate(synpred38_GenericSQL_fragment)) ) {s = 1;}

                   	else if ( (LA1_172 == LSQUARE) && (EvaluatePredicate(synpred38_GenericSQL_fragment)) ) {s = 2;}

                   	else if ( (LA1_172 == TOUTID) ) {s = 3;}
			
                   	else if ( (LA1_172 == KEY) ) {s = 4;}
			 
                   	else if ( (LA1_172 == CONCAT) && (EvaluatePredicate(synpred38_GenericSQL_fragment)) ) {s = 5;}
                   
                   	else if ( (LA1_172 == CASE) && (EvaluatePredicate(synpred38_GenericSQL_fragment)) ) {s = 6;}
                   
                   	else if ( (LA1_172 == TOP) && (EvaluatePredicate(synpred38_GenericSQL_fragment)) ) {s = 7;}
                   
                   	else if ( (LA1_172 == READ) && (EvaluatePredicate(synpred38_GenericSQL_fragment)) ) {s = 8;}
                   
                   	else if ( (LA1_172 == EXTRACT) && (EvaluatePredicate(synpred38_GenericSQL_fragment)) ) {s = 9;}
                   
                   	else if ( (LA1_172 == DECODE) && (EvaluatePredicate(synpred38_GenericSQL_fragment)) ) {s = 10;}
                   
                   	else if ( (LA1_172 == TRIM) && (EvaluatePredicate(synpred38_GenericSQL_fragment)) ) {s = 11;}
                   
                   	else if ( (LA1_172 == VALUE) && (EvaluatePredicate(synpred38_GenericSQL_fragment)) ) {s = 12;}
                   
                   	else if ( (LA1_172 == NAME) && (EvaluatePredicate(synpred38_GenericSQL_fragment)) ) {s = 13;}
                   
                   	else if ( (LA1_172 == NO) && (EvaluatePredicate(synpred38_GenericSQL_fragment)) ) {s = 14;}
                   
                   	else if ( (LA1_172 == YES) && (EvaluatePredicate(synpred38_GenericSQL_fragment)) ) {s = 15;}
                   
                   	else if ( (LA1_172 == DATE) && (EvaluatePredicate(synpred38_GenericSQL_fragment)) ) {s = 16;}
                   
                   	else if ( (LA1_172 == TIME) && (EvaluatePredicate(synpred38_GenericSQL_fragment)) ) {s = 17;}
                   
                   	else if ( (LA1_172 == TIMESTAMP) && (EvaluatePredicate(synpred38_GenericSQL_fragment)) ) {s = 18;}
                   
                   	else if ( (LA1_172 == USER || LA1_172 == START) && (EvaluatePredicate(synpred38_GenericSQL_fragment)) ) {s = 19;}
                   
                   	else if ( (LA1_172 == NULLS) && (EvaluatePredicate(synpred38_GenericSQL_fragment)) ) {s = 20;}
                   
                   	else if ( (LA1_172 == DESC) && (EvaluatePredicate(synpred38_GenericSQL_fragment)) ) {s = 21;}
                   
                   	else if ( (LA1_172 == EXEC) ) {s = 22;}
                   
                   	else if ( (LA1_172 == AT) && (EvaluatePredicate(synpred38_GenericSQL_fragment)) ) {s = 23;}
                   
                   	else if ( (LA1_172 == CONTENT) && (EvaluatePredicate(synpred38_GenericSQL_fragment)) ) {s = 24;}
                   
                   	else if ( (LA1_172 == 9) && (EvaluatePredicate(synpred38_GenericSQL_fragment)) ) {s = 25;}
                   
                   	else if ( (LA1_172 == CHECK) && (EvaluatePredicate(synpred38_GenericSQL_fragment)) ) {s = 26;}
                   
                   	else if ( (LA1_172 == CHAINE) && (EvaluatePredicate(synpred38_GenericSQL_fragment)) ) {s = 27;}	
			 
                   	else if ( (LA1_172 == -1 || LA1_172 == COMMA || LA1_172 == COMMIT || LA1_172 == CONNECT || LA1_172 == CROSS || LA1_172 == EXCEPT || LA1_172 == FETCH || (LA1_172 >= FOR && LA1_172 <= FULL) || LA1_172 == GROUP || LA1_172 == HAVING || LA1_172 == INNER || LA1_172 == INTERSECT || LA1_172 == JOIN || LA1_172 == 108 || LA1_172 == LPAREN || LA1_172 == MINUSWORD || LA1_172 == NATURAL || (LA1_172 >= OFFSET && LA1_172 <= ON) || LA1_172 == OPTION || (LA1_172 >= ORDER && LA1_172 <= OUTER) || LA1_172 == PIVOT || LA1_172 == RCURLY || LA1_172 == RIGHT || LA1_172 == RPAREN || (LA1_172 >= SELECT && LA1_172 <= SEMI) || LA1_172 == SET || LA1_172 == UNION || LA1_172 == UNPIVOT || LA1_172 == USING || LA1_172 == 208 || (LA1_172 >= WHERE && LA1_172 <= WITH)) ) {s = 28;}

                   	else if ( (LA1_172 == DynamicIdentifier) && (EvaluatePredicate(synpred38_GenericSQL_fragment)) ) {s = 45;}		
			 
                   	// Restores the lookahead index before returning or falling through to the
                   	// error path.
                   	input.Seek(index172_172);
                   	if ( s >= 0 ) return s;
                   	break;
               	// States 1, 2 and 3 behave identically: synpred38 success gives 45, otherwise 28,
               	// so none of them can reach the error path.
               	case 1 : 
                   	int LA1_210 = input.LA(1);
                   	 
                   	int index210_210 = input.Index;
                   	// The rewind precedes the predicate for the same reason as in state 0; the
                   	// Seek below undoes it.
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred38_GenericSQL_fragment)) ) {s = 45;}

                   	else if ( (true) ) {s = 28;}
                   	 
                   	input.Seek(index210_210);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 2 : 
                   	int LA1_211 = input.LA(1);
                   	 
                   	int index211_211 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred38_GenericSQL_fragment)) ) {s = 45;}

                   	else if ( (true) ) {s = 28;}
                   	 
                   	input.Seek(index211_211);
                   	if ( s >= 0 ) return s;
                   	break;
               	case 3 : 
                   	int LA1_212 = input.LA(1);
                   	 
                   	int index212_212 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred38_GenericSQL_fragment)) ) {s = 45;}

                   	else if ( (true) ) {s = 28;}
                   	 
                   	input.Seek(index212_212);
                   	if ( s >= 0 ) return s;
                   	break;
        }
        // Reached for s above 3, or for state 0 with a token that matches no test or whose
        // predicate fails. The exception names decision 172 and the original state.
        if (state.backtracking > 0) {state.failed = true; return -1;}
        NoViableAltException nvae172 =
            new NoViableAltException(dfa.Description, 172, _s, input);
        dfa.Error(nvae172);
        throw nvae172;
    }
}
}
