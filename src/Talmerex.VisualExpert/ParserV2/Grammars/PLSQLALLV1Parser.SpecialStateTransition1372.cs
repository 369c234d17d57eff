/*
 * Settles ANTLR 3 prediction decision 1372 for the DFA states that a plain transition table cannot
 * resolve. The DFA passes a special-state index to SpecialStateTransition1372. The method samples
 * the next token type, rewinds the token stream to its last mark, and picks the next DFA state
 * from that token, from the synpred223 speculative parse, or from both. Every case seeks the
 * stream back to the sampled position before it leaves, so the DFA walk resumes where it stopped.
 * When no state can be picked, the method either marks an enclosing speculative parse as failed or
 * raises NoViableAltException.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
using System;
using Antlr.Runtime;
using Exception = System.Exception;
using Math = System.Math;

using System.Data.HashFunction;
using Talmerex.VisualExpert.Parser;

public partial class PLSQLALLV1Parser : BaseParser 
{
    #region DFAs

    /// <summary>
    /// Maps a special-state index s, handled for 0 to 89, to the next DFA state number. Every case
    /// runs the same steps: read LA(1) and Index, Rewind, choose s, then Seek back to the saved
    /// Index. The chosen value is either the value of a named constant or the literal 2, and the
    /// caller uses it as a state number, so changing the value of any of those constants changes
    /// where the DFA goes next. The method returns -1 only when it is inside a speculative parse
    /// and nothing matched.
    /// </summary>
    private int SpecialStateTransition1372(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
    {    
        // The cast throws if the stream is not a token stream, so this transition can only run
        // inside a parser and never on character input.
        ITokenStream input = (ITokenStream)_input;
        // Keeps the incoming state index because s is overwritten with -1 or a target below; the
        // exception at the end must report the state the DFA was in, not -1.
        int _s = s;
        // Each label is a special-state index, not a token type. An index with no matching case
        // skips every rewind and seek and goes straight to the failure handling after the switch.
        switch ( s )
        {
                // State 0 has four outcomes. With LA(1) == RIGHT_PAREN it returns the value of
                // SQL92_RESERVED_REVOKE with no speculation. With COMMA and a successful
                // synpred223 it returns SLCOMMENT_F. With a type in the operator and keyword list
                // it returns 2. Anything else leaves s at -1.
                case 0 : 
                    // The lookahead is read before the rewind, so the token tests below judge the
                    // token at the DFA's current position, not the token at the start of the
                    // decision.
                    int LA1372_6 = input.LA(1);
                    // The current position is saved so the Seek below can undo the Rewind. Without
                    // it, prediction would resume at the marked start and read again tokens it has
                    // already walked over.
                    int index1372_6 = input.Index;
                    // Moves the stream back to the most recent mark, which prediction set when it
                    // began. If synpred223 is tried, it then parses from the start of the decision
                    // instead of from the middle of the lookahead.
                    input.Rewind();
                    // -1 means no transition has been chosen. It survives only when every branch
                    // of the else-if chain below fails.
                    s = -1;
                    // RIGHT_PAREN is tested first, so a closing parenthesis never reaches the
                    // later tests. The COMMA branch joins its test with && so the costly
                    // speculative parse runs only when the token really is a comma. If that
                    // predicate fails, the chain moves on to the state-2 list.
                    if ( (LA1372_6 == RIGHT_PAREN) ) { s = SQL92_RESERVED_REVOKE; }
                    else if ( (LA1372_6 == COMMA) && (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else if ( ((LA1372_6 >= 8 && LA1372_6 <= 9) || LA1372_6 == 15 || LA1372_6 == 27 || LA1372_6 == 32 || LA1372_6 == 35 || (LA1372_6 >= GREATER_THAN_OP && LA1372_6 <= GREATER_THAN_OR_EQUALS_OP) || (LA1372_6 >= LEFT_BRACKET && LA1372_6 <= LESS_THAN_OR_EQUALS_OP) || LA1372_6 == 55 || LA1372_6 == 62 || (LA1372_6 >= PERCENT && LA1372_6 <= PERIOD) || LA1372_6 == 72 || LA1372_6 == 93 || LA1372_6 == 117 || LA1372_6 == 133 || LA1372_6 == 137 || LA1372_6 == 142 || LA1372_6 == 169 || (LA1372_6 >= SQL92_RESERVED_IS && LA1372_6 <= SQL92_RESERVED_NOT) || LA1372_6 == 180 || LA1372_6 == 182 || LA1372_6 == VERTICAL_BAR) ) { s = 2; }
                    // The position is restored on both the success path and the failure path. If
                    // the return came first, the stream would be left at the mark and the DFA
                    // would test the wrong token next.
                    input.Seek(index1372_6);
                    // A chosen state is returned at once; -1 falls through to break and on to the
                    // failure handling after the switch.
                    if ( s >= 0 ) return s;
                    // This is reached when the token is not RIGHT_PAREN, is not a COMMA whose
                    // predicate succeeded, and is not in the state-2 list. Unlike cases 25 to 84,
                    // these token-tested states have no unconditional fallback to 2.
                    break;
                // State 1 repeats state 0 exactly, with the same COMMA rule and the same state-2
                // list, except that a closing parenthesis leads to the value of SQL92_RESERVED_OF.
                case 1 : 
                    int LA1372_7 = input.LA(1);
                    int index1372_7 = input.Index;
                    input.Rewind();
                    s = -1;
                    // The only line that tells this state apart from state 0. Editing the other
                    // two branches here without making the same edit in the sibling states would
                    // make them disagree on the same token.
                    if ( (LA1372_7 == RIGHT_PAREN) ) { s = SQL92_RESERVED_OF; }
                    else if ( (LA1372_7 == COMMA) && (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else if ( ((LA1372_7 >= 8 && LA1372_7 <= 9) || LA1372_7 == 15 || LA1372_7 == 27 || LA1372_7 == 32 || LA1372_7 == 35 || (LA1372_7 >= GREATER_THAN_OP && LA1372_7 <= GREATER_THAN_OR_EQUALS_OP) || (LA1372_7 >= LEFT_BRACKET && LA1372_7 <= LESS_THAN_OR_EQUALS_OP) || LA1372_7 == 55 || LA1372_7 == 62 || (LA1372_7 >= PERCENT && LA1372_7 <= PERIOD) || LA1372_7 == 72 || LA1372_7 == 93 || LA1372_7 == 117 || LA1372_7 == 133 || LA1372_7 == 137 || LA1372_7 == 142 || LA1372_7 == 169 || (LA1372_7 >= SQL92_RESERVED_IS && LA1372_7 <= SQL92_RESERVED_NOT) || LA1372_7 == 180 || LA1372_7 == 182 || LA1372_7 == VERTICAL_BAR) ) { s = 2; }
                    input.Seek(index1372_7);
                    if ( s >= 0 ) return s;
                    break;
                // State 2 repeats state 0 with the same token list; a closing parenthesis returns
                // the value of SQL92_RESERVED_REM.
                case 2 : 
                    int LA1372_8 = input.LA(1);
                    int index1372_8 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (LA1372_8 == RIGHT_PAREN) ) { s = SQL92_RESERVED_REM; }
                    else if ( (LA1372_8 == COMMA) && (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else if ( ((LA1372_8 >= 8 && LA1372_8 <= 9) || LA1372_8 == 15 || LA1372_8 == 27 || LA1372_8 == 32 || LA1372_8 == 35 || (LA1372_8 >= GREATER_THAN_OP && LA1372_8 <= GREATER_THAN_OR_EQUALS_OP) || (LA1372_8 >= LEFT_BRACKET && LA1372_8 <= LESS_THAN_OR_EQUALS_OP) || LA1372_8 == 55 || LA1372_8 == 62 || (LA1372_8 >= PERCENT && LA1372_8 <= PERIOD) || LA1372_8 == 72 || LA1372_8 == 93 || LA1372_8 == 117 || LA1372_8 == 133 || LA1372_8 == 137 || LA1372_8 == 142 || LA1372_8 == 169 || (LA1372_8 >= SQL92_RESERVED_IS && LA1372_8 <= SQL92_RESERVED_NOT) || LA1372_8 == 180 || LA1372_8 == 182 || LA1372_8 == VERTICAL_BAR) ) { s = 2; }
                    input.Seek(index1372_8);
                    if ( s >= 0 ) return s;
                    break;
                // State 3 uses the same three-way test as state 0, and a closing parenthesis leads
                // to the value of SQL92_RESERVED_PUBLIC.
                case 3 : 
                    int LA1372_9 = input.LA(1);
                    int index1372_9 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (LA1372_9 == RIGHT_PAREN) ) { s = SQL92_RESERVED_PUBLIC; }
                    else if ( (LA1372_9 == COMMA) && (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else if ( ((LA1372_9 >= 8 && LA1372_9 <= 9) || LA1372_9 == 15 || LA1372_9 == 27 || LA1372_9 == 32 || LA1372_9 == 35 || (LA1372_9 >= GREATER_THAN_OP && LA1372_9 <= GREATER_THAN_OR_EQUALS_OP) || (LA1372_9 >= LEFT_BRACKET && LA1372_9 <= LESS_THAN_OR_EQUALS_OP) || LA1372_9 == 55 || LA1372_9 == 62 || (LA1372_9 >= PERCENT && LA1372_9 <= PERIOD) || LA1372_9 == 72 || LA1372_9 == 93 || LA1372_9 == 117 || LA1372_9 == 133 || LA1372_9 == 137 || LA1372_9 == 142 || LA1372_9 == 169 || (LA1372_9 >= SQL92_RESERVED_IS && LA1372_9 <= SQL92_RESERVED_NOT) || LA1372_9 == 180 || LA1372_9 == 182 || LA1372_9 == VERTICAL_BAR) ) { s = 2; }
                    input.Seek(index1372_9);
                    if ( s >= 0 ) return s;
                    break;
                // State 4: a closing parenthesis leads to SQL92_RESERVED_ANY. Its state-2 list
                // adds an explicit test for token type 144, which states 0 to 3 do not list. Edits
                // to the list must follow which of the two variants a state uses.
                case 4 : 
                    int LA1372_10 = input.LA(1);
                    int index1372_10 = input.Index;
                    input.Rewind();
                    s = -1;
                    // The COMMA branch here still needs synpred223 to succeed. A comma alone
                    // decides nothing in these states.
                    if ( (LA1372_10 == RIGHT_PAREN) ) { s = SQL92_RESERVED_ANY; }
                    else if ( (LA1372_10 == COMMA) && (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else if ( ((LA1372_10 >= 8 && LA1372_10 <= 9) || LA1372_10 == 15 || LA1372_10 == 27 || LA1372_10 == 32 || LA1372_10 == 35 || (LA1372_10 >= GREATER_THAN_OP && LA1372_10 <= GREATER_THAN_OR_EQUALS_OP) || (LA1372_10 >= LEFT_BRACKET && LA1372_10 <= LESS_THAN_OR_EQUALS_OP) || LA1372_10 == 55 || LA1372_10 == 62 || (LA1372_10 >= PERCENT && LA1372_10 <= PERIOD) || LA1372_10 == 72 || LA1372_10 == 93 || LA1372_10 == 117 || LA1372_10 == 133 || LA1372_10 == 137 || LA1372_10 == 142 || LA1372_10 == 144 || LA1372_10 == 169 || (LA1372_10 >= SQL92_RESERVED_IS && LA1372_10 <= SQL92_RESERVED_NOT) || LA1372_10 == 180 || LA1372_10 == 182 || LA1372_10 == VERTICAL_BAR) ) { s = 2; }
                    input.Seek(index1372_10);
                    if ( s >= 0 ) return s;
                    break;
                // State 5 uses the variant that includes 144, like state 4; a closing parenthesis
                // leads to SQL92_RESERVED_ALTER.
                case 5 : 
                    int LA1372_12 = input.LA(1);
                    int index1372_12 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (LA1372_12 == RIGHT_PAREN) ) { s = SQL92_RESERVED_ALTER; }
                    else if ( (LA1372_12 == COMMA) && (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else if ( ((LA1372_12 >= 8 && LA1372_12 <= 9) || LA1372_12 == 15 || LA1372_12 == 27 || LA1372_12 == 32 || LA1372_12 == 35 || (LA1372_12 >= GREATER_THAN_OP && LA1372_12 <= GREATER_THAN_OR_EQUALS_OP) || (LA1372_12 >= LEFT_BRACKET && LA1372_12 <= LESS_THAN_OR_EQUALS_OP) || LA1372_12 == 55 || LA1372_12 == 62 || (LA1372_12 >= PERCENT && LA1372_12 <= PERIOD) || LA1372_12 == 72 || LA1372_12 == 93 || LA1372_12 == 117 || LA1372_12 == 133 || LA1372_12 == 137 || LA1372_12 == 142 || LA1372_12 == 144 || LA1372_12 == 169 || (LA1372_12 >= SQL92_RESERVED_IS && LA1372_12 <= SQL92_RESERVED_NOT) || LA1372_12 == 180 || LA1372_12 == 182 || LA1372_12 == VERTICAL_BAR) ) { s = 2; }
                    input.Seek(index1372_12);
                    if ( s >= 0 ) return s;
                    break;
                // State 6 goes back to the list without 144; a closing parenthesis returns the
                // value of SQL92_RESERVED_NULL.
                case 6 : 
                    int LA1372_13 = input.LA(1);
                    int index1372_13 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (LA1372_13 == RIGHT_PAREN) ) { s = SQL92_RESERVED_NULL; }
                    else if ( (LA1372_13 == COMMA) && (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else if ( ((LA1372_13 >= 8 && LA1372_13 <= 9) || LA1372_13 == 15 || LA1372_13 == 27 || LA1372_13 == 32 || LA1372_13 == 35 || (LA1372_13 >= GREATER_THAN_OP && LA1372_13 <= GREATER_THAN_OR_EQUALS_OP) || (LA1372_13 >= LEFT_BRACKET && LA1372_13 <= LESS_THAN_OR_EQUALS_OP) || LA1372_13 == 55 || LA1372_13 == 62 || (LA1372_13 >= PERCENT && LA1372_13 <= PERIOD) || LA1372_13 == 72 || LA1372_13 == 93 || LA1372_13 == 117 || LA1372_13 == 133 || LA1372_13 == 137 || LA1372_13 == 142 || LA1372_13 == 169 || (LA1372_13 >= SQL92_RESERVED_IS && LA1372_13 <= SQL92_RESERVED_NOT) || LA1372_13 == 180 || LA1372_13 == 182 || LA1372_13 == VERTICAL_BAR) ) { s = 2; }
                    input.Seek(index1372_13);
                    if ( s >= 0 ) return s;
                    break;
                // State 7 uses the list with 144; a closing parenthesis leads to the value of
                // SOLIDUS.
                case 7 : 
                    int LA1372_15 = input.LA(1);
                    int index1372_15 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (LA1372_15 == RIGHT_PAREN) ) { s = SOLIDUS; }
                    else if ( (LA1372_15 == COMMA) && (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else if ( ((LA1372_15 >= 8 && LA1372_15 <= 9) || LA1372_15 == 15 || LA1372_15 == 27 || LA1372_15 == 32 || LA1372_15 == 35 || (LA1372_15 >= GREATER_THAN_OP && LA1372_15 <= GREATER_THAN_OR_EQUALS_OP) || (LA1372_15 >= LEFT_BRACKET && LA1372_15 <= LESS_THAN_OR_EQUALS_OP) || LA1372_15 == 55 || LA1372_15 == 62 || (LA1372_15 >= PERCENT && LA1372_15 <= PERIOD) || LA1372_15 == 72 || LA1372_15 == 93 || LA1372_15 == 117 || LA1372_15 == 133 || LA1372_15 == 137 || LA1372_15 == 142 || LA1372_15 == 144 || LA1372_15 == 169 || (LA1372_15 >= SQL92_RESERVED_IS && LA1372_15 <= SQL92_RESERVED_NOT) || LA1372_15 == 180 || LA1372_15 == 182 || LA1372_15 == VERTICAL_BAR) ) { s = 2; }
                    input.Seek(index1372_15);
                    if ( s >= 0 ) return s;
                    break;
                // State 8 has a much wider state-2 list. Besides the operators it accepts type 6,
                // BINDVAR_QUESTION_MARK, CARRET_OPERATOR_PART to CHAR_STRING, EQUALS_OP to
                // EXACT_NUM_LIT, INTRODUCER, two PLSQL_NON_RESERVED ranges, many SQL92_RESERVED
                // keywords and types 191, 196, 198 and 213. A closing parenthesis still takes
                // priority and returns SLSTARTEREX.
                case 8 : 
                    int LA1372_18 = input.LA(1);
                    int index1372_18 = input.Index;
                    // The same rewind-before-decide step is needed here even though this state has
                    // the widest list, because the COMMA branch may still run the speculative
                    // parse.
                    input.Rewind();
                    s = -1;
                    // Because RIGHT_PAREN is tested first, it returns SLSTARTEREX even if its type
                    // also falls inside one of the wide ranges that follow.
                    if ( (LA1372_18 == RIGHT_PAREN) ) { s = SLSTARTEREX; }
                    else if ( (LA1372_18 == COMMA) && (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else if ( (LA1372_18 == 6 || (LA1372_18 >= 8 && LA1372_18 <= 9) || LA1372_18 == BINDVAR_QUESTION_MARK || (LA1372_18 >= CARRET_OPERATOR_PART && LA1372_18 <= CHAR_STRING) || LA1372_18 == 18 || LA1372_18 == 20 || LA1372_18 == 24 || LA1372_18 == 27 || (LA1372_18 >= EQUALS_OP && LA1372_18 <= EXACT_NUM_LIT) || LA1372_18 == EXCLAMATION_OPERATOR_PART || (LA1372_18 >= GREATER_THAN_OP && LA1372_18 <= GREATER_THAN_OR_EQUALS_OP) || LA1372_18 == INTRODUCER || (LA1372_18 >= LEFT_BRACKET && LA1372_18 <= LESS_THAN_OR_EQUALS_OP) || LA1372_18 == 55 || LA1372_18 == 59 || LA1372_18 == 62 || (LA1372_18 >= PERCENT && LA1372_18 <= PLSQL_NON_RESERVED_CONNECT_BY_ROOT) || (LA1372_18 >= PLSQL_NON_RESERVED_PIVOT && LA1372_18 <= PLSQL_NON_RESERVED_USING) || LA1372_18 == 79 || LA1372_18 == 81 || LA1372_18 == 93 || LA1372_18 == 104 || LA1372_18 == 117 || LA1372_18 == 133 || LA1372_18 == 135 || (LA1372_18 >= SQL92_RESERVED_AND && LA1372_18 <= SQL92_RESERVED_ANY) || LA1372_18 == 142 || LA1372_18 == 144 || (LA1372_18 >= SQL92_RESERVED_CURRENT && LA1372_18 <= SQL92_RESERVED_DATE) || (LA1372_18 >= SQL92_RESERVED_DEFAULT && LA1372_18 <= SQL92_RESERVED_DELETE) || LA1372_18 == SQL92_RESERVED_DISTINCT || (LA1372_18 >= SQL92_RESERVED_END && LA1372_18 <= SQL92_RESERVED_FETCH) || LA1372_18 == SQL92_RESERVED_IN || (LA1372_18 >= SQL92_RESERVED_IS && LA1372_18 <= SQL92_RESERVED_NULL) || LA1372_18 == SQL92_RESERVED_OR || (LA1372_18 >= SQL92_RESERVED_OVERLAPS && LA1372_18 <= SQL92_RESERVED_PROCEDURE) || LA1372_18 == 191 || LA1372_18 == 196 || LA1372_18 == 198 || LA1372_18 == 213 || LA1372_18 == VERTICAL_BAR) ) { s = 2; }
                    input.Seek(index1372_18);
                    if ( s >= 0 ) return s;
                    break;
                // State 9 uses the same wide list as state 8; a closing parenthesis returns the
                // value of SQL92_RESERVED_ALL.
                case 9 : 
                    int LA1372_24 = input.LA(1);
                    int index1372_24 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (LA1372_24 == RIGHT_PAREN) ) { s = SQL92_RESERVED_ALL; }
                    else if ( (LA1372_24 == COMMA) && (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else if ( (LA1372_24 == 6 || (LA1372_24 >= 8 && LA1372_24 <= 9) || LA1372_24 == BINDVAR_QUESTION_MARK || (LA1372_24 >= CARRET_OPERATOR_PART && LA1372_24 <= CHAR_STRING) || LA1372_24 == 18 || LA1372_24 == 20 || LA1372_24 == 24 || LA1372_24 == 27 || (LA1372_24 >= EQUALS_OP && LA1372_24 <= EXACT_NUM_LIT) || LA1372_24 == EXCLAMATION_OPERATOR_PART || (LA1372_24 >= GREATER_THAN_OP && LA1372_24 <= GREATER_THAN_OR_EQUALS_OP) || LA1372_24 == INTRODUCER || (LA1372_24 >= LEFT_BRACKET && LA1372_24 <= LESS_THAN_OR_EQUALS_OP) || LA1372_24 == 55 || LA1372_24 == 59 || LA1372_24 == 62 || (LA1372_24 >= PERCENT && LA1372_24 <= PLSQL_NON_RESERVED_CONNECT_BY_ROOT) || (LA1372_24 >= PLSQL_NON_RESERVED_PIVOT && LA1372_24 <= PLSQL_NON_RESERVED_USING) || LA1372_24 == 79 || LA1372_24 == 81 || LA1372_24 == 93 || LA1372_24 == 104 || LA1372_24 == 117 || LA1372_24 == 133 || LA1372_24 == 135 || (LA1372_24 >= SQL92_RESERVED_AND && LA1372_24 <= SQL92_RESERVED_ANY) || LA1372_24 == 142 || LA1372_24 == 144 || (LA1372_24 >= SQL92_RESERVED_CURRENT && LA1372_24 <= SQL92_RESERVED_DATE) || (LA1372_24 >= SQL92_RESERVED_DEFAULT && LA1372_24 <= SQL92_RESERVED_DELETE) || LA1372_24 == SQL92_RESERVED_DISTINCT || (LA1372_24 >= SQL92_RESERVED_END && LA1372_24 <= SQL92_RESERVED_FETCH) || LA1372_24 == SQL92_RESERVED_IN || (LA1372_24 >= SQL92_RESERVED_IS && LA1372_24 <= SQL92_RESERVED_NULL) || LA1372_24 == SQL92_RESERVED_OR || (LA1372_24 >= SQL92_RESERVED_OVERLAPS && LA1372_24 <= SQL92_RESERVED_PROCEDURE) || LA1372_24 == 191 || LA1372_24 == 196 || LA1372_24 == 198 || LA1372_24 == 213 || LA1372_24 == VERTICAL_BAR) ) { s = 2; }
                    // The Seek must use this case's own saved index; every case keeps its own
                    // local so that no case ever restores a position saved in another.
                    input.Seek(index1372_24);
                    if ( s >= 0 ) return s;
                    break;
                // State 10 uses the base list without 144; a closing parenthesis leads to
                // SQL92_RESERVED_PROCEDURE.
                case 10 : 
                    int LA1372_26 = input.LA(1);
                    int index1372_26 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (LA1372_26 == RIGHT_PAREN) ) { s = SQL92_RESERVED_PROCEDURE; }
                    else if ( (LA1372_26 == COMMA) && (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else if ( ((LA1372_26 >= 8 && LA1372_26 <= 9) || LA1372_26 == 15 || LA1372_26 == 27 || LA1372_26 == 32 || LA1372_26 == 35 || (LA1372_26 >= GREATER_THAN_OP && LA1372_26 <= GREATER_THAN_OR_EQUALS_OP) || (LA1372_26 >= LEFT_BRACKET && LA1372_26 <= LESS_THAN_OR_EQUALS_OP) || LA1372_26 == 55 || LA1372_26 == 62 || (LA1372_26 >= PERCENT && LA1372_26 <= PERIOD) || LA1372_26 == 72 || LA1372_26 == 93 || LA1372_26 == 117 || LA1372_26 == 133 || LA1372_26 == 137 || LA1372_26 == 142 || LA1372_26 == 169 || (LA1372_26 >= SQL92_RESERVED_IS && LA1372_26 <= SQL92_RESERVED_NOT) || LA1372_26 == 180 || LA1372_26 == 182 || LA1372_26 == VERTICAL_BAR) ) { s = 2; }
                    input.Seek(index1372_26);
                    if ( s >= 0 ) return s;
                    break;
                // State 11 uses the base list; a closing parenthesis leads to the value of
                // SQL92_RESERVED_OR.
                case 11 : 
                    int LA1372_27 = input.LA(1);
                    int index1372_27 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (LA1372_27 == RIGHT_PAREN) ) { s = SQL92_RESERVED_OR; }
                    else if ( (LA1372_27 == COMMA) && (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else if ( ((LA1372_27 >= 8 && LA1372_27 <= 9) || LA1372_27 == 15 || LA1372_27 == 27 || LA1372_27 == 32 || LA1372_27 == 35 || (LA1372_27 >= GREATER_THAN_OP && LA1372_27 <= GREATER_THAN_OR_EQUALS_OP) || (LA1372_27 >= LEFT_BRACKET && LA1372_27 <= LESS_THAN_OR_EQUALS_OP) || LA1372_27 == 55 || LA1372_27 == 62 || (LA1372_27 >= PERCENT && LA1372_27 <= PERIOD) || LA1372_27 == 72 || LA1372_27 == 93 || LA1372_27 == 117 || LA1372_27 == 133 || LA1372_27 == 137 || LA1372_27 == 142 || LA1372_27 == 169 || (LA1372_27 >= SQL92_RESERVED_IS && LA1372_27 <= SQL92_RESERVED_NOT) || LA1372_27 == 180 || LA1372_27 == 182 || LA1372_27 == VERTICAL_BAR) ) { s = 2; }
                    input.Seek(index1372_27);
                    if ( s >= 0 ) return s;
                    break;
                // State 12 uses the base list; a closing parenthesis leads to the value of
                // SQL92_RESERVED_ON.
                case 12 : 
                    int LA1372_28 = input.LA(1);
                    int index1372_28 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (LA1372_28 == RIGHT_PAREN) ) { s = SQL92_RESERVED_ON; }
                    else if ( (LA1372_28 == COMMA) && (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else if ( ((LA1372_28 >= 8 && LA1372_28 <= 9) || LA1372_28 == 15 || LA1372_28 == 27 || LA1372_28 == 32 || LA1372_28 == 35 || (LA1372_28 >= GREATER_THAN_OP && LA1372_28 <= GREATER_THAN_OR_EQUALS_OP) || (LA1372_28 >= LEFT_BRACKET && LA1372_28 <= LESS_THAN_OR_EQUALS_OP) || LA1372_28 == 55 || LA1372_28 == 62 || (LA1372_28 >= PERCENT && LA1372_28 <= PERIOD) || LA1372_28 == 72 || LA1372_28 == 93 || LA1372_28 == 117 || LA1372_28 == 133 || LA1372_28 == 137 || LA1372_28 == 142 || LA1372_28 == 169 || (LA1372_28 >= SQL92_RESERVED_IS && LA1372_28 <= SQL92_RESERVED_NOT) || LA1372_28 == 180 || LA1372_28 == 182 || LA1372_28 == VERTICAL_BAR) ) { s = 2; }
                    input.Seek(index1372_28);
                    if ( s >= 0 ) return s;
                    break;
                // State 13 is the third state with the wide list of states 8 and 9; a closing
                // parenthesis leads to the value of SLASH.
                case 13 : 
                    int LA1372_29 = input.LA(1);
                    int index1372_29 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (LA1372_29 == RIGHT_PAREN) ) { s = SLASH; }
                    else if ( (LA1372_29 == COMMA) && (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else if ( (LA1372_29 == 6 || (LA1372_29 >= 8 && LA1372_29 <= 9) || LA1372_29 == BINDVAR_QUESTION_MARK || (LA1372_29 >= CARRET_OPERATOR_PART && LA1372_29 <= CHAR_STRING) || LA1372_29 == 18 || LA1372_29 == 20 || LA1372_29 == 24 || LA1372_29 == 27 || (LA1372_29 >= EQUALS_OP && LA1372_29 <= EXACT_NUM_LIT) || LA1372_29 == EXCLAMATION_OPERATOR_PART || (LA1372_29 >= GREATER_THAN_OP && LA1372_29 <= GREATER_THAN_OR_EQUALS_OP) || LA1372_29 == INTRODUCER || (LA1372_29 >= LEFT_BRACKET && LA1372_29 <= LESS_THAN_OR_EQUALS_OP) || LA1372_29 == 55 || LA1372_29 == 59 || LA1372_29 == 62 || (LA1372_29 >= PERCENT && LA1372_29 <= PLSQL_NON_RESERVED_CONNECT_BY_ROOT) || (LA1372_29 >= PLSQL_NON_RESERVED_PIVOT && LA1372_29 <= PLSQL_NON_RESERVED_USING) || LA1372_29 == 79 || LA1372_29 == 81 || LA1372_29 == 93 || LA1372_29 == 104 || LA1372_29 == 117 || LA1372_29 == 133 || LA1372_29 == 135 || (LA1372_29 >= SQL92_RESERVED_AND && LA1372_29 <= SQL92_RESERVED_ANY) || LA1372_29 == 142 || LA1372_29 == 144 || (LA1372_29 >= SQL92_RESERVED_CURRENT && LA1372_29 <= SQL92_RESERVED_DATE) || (LA1372_29 >= SQL92_RESERVED_DEFAULT && LA1372_29 <= SQL92_RESERVED_DELETE) || LA1372_29 == SQL92_RESERVED_DISTINCT || (LA1372_29 >= SQL92_RESERVED_END && LA1372_29 <= SQL92_RESERVED_FETCH) || LA1372_29 == SQL92_RESERVED_IN || (LA1372_29 >= SQL92_RESERVED_IS && LA1372_29 <= SQL92_RESERVED_NULL) || LA1372_29 == SQL92_RESERVED_OR || (LA1372_29 >= SQL92_RESERVED_OVERLAPS && LA1372_29 <= SQL92_RESERVED_PROCEDURE) || LA1372_29 == 191 || LA1372_29 == 196 || LA1372_29 == 198 || LA1372_29 == 213 || LA1372_29 == VERTICAL_BAR) ) { s = 2; }
                    input.Seek(index1372_29);
                    if ( s >= 0 ) return s;
                    break;
                // State 14 uses the list with 144; a closing parenthesis returns the value of
                // SQL92_RESERVED_AS.
                case 14 : 
                    int LA1372_34 = input.LA(1);
                    int index1372_34 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (LA1372_34 == RIGHT_PAREN) ) { s = SQL92_RESERVED_AS; }
                    else if ( (LA1372_34 == COMMA) && (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else if ( ((LA1372_34 >= 8 && LA1372_34 <= 9) || LA1372_34 == 15 || LA1372_34 == 27 || LA1372_34 == 32 || LA1372_34 == 35 || (LA1372_34 >= GREATER_THAN_OP && LA1372_34 <= GREATER_THAN_OR_EQUALS_OP) || (LA1372_34 >= LEFT_BRACKET && LA1372_34 <= LESS_THAN_OR_EQUALS_OP) || LA1372_34 == 55 || LA1372_34 == 62 || (LA1372_34 >= PERCENT && LA1372_34 <= PERIOD) || LA1372_34 == 72 || LA1372_34 == 93 || LA1372_34 == 117 || LA1372_34 == 133 || LA1372_34 == 137 || LA1372_34 == 142 || LA1372_34 == 144 || LA1372_34 == 169 || (LA1372_34 >= SQL92_RESERVED_IS && LA1372_34 <= SQL92_RESERVED_NOT) || LA1372_34 == 180 || LA1372_34 == 182 || LA1372_34 == VERTICAL_BAR) ) { s = 2; }
                    input.Seek(index1372_34);
                    if ( s >= 0 ) return s;
                    break;
                // State 15 uses the base list; a closing parenthesis returns the value of
                // SQL92_RESERVED_PRIOR.
                case 15 : 
                    int LA1372_39 = input.LA(1);
                    int index1372_39 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (LA1372_39 == RIGHT_PAREN) ) { s = SQL92_RESERVED_PRIOR; }
                    else if ( (LA1372_39 == COMMA) && (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else if ( ((LA1372_39 >= 8 && LA1372_39 <= 9) || LA1372_39 == 15 || LA1372_39 == 27 || LA1372_39 == 32 || LA1372_39 == 35 || (LA1372_39 >= GREATER_THAN_OP && LA1372_39 <= GREATER_THAN_OR_EQUALS_OP) || (LA1372_39 >= LEFT_BRACKET && LA1372_39 <= LESS_THAN_OR_EQUALS_OP) || LA1372_39 == 55 || LA1372_39 == 62 || (LA1372_39 >= PERCENT && LA1372_39 <= PERIOD) || LA1372_39 == 72 || LA1372_39 == 93 || LA1372_39 == 117 || LA1372_39 == 133 || LA1372_39 == 137 || LA1372_39 == 142 || LA1372_39 == 169 || (LA1372_39 >= SQL92_RESERVED_IS && LA1372_39 <= SQL92_RESERVED_NOT) || LA1372_39 == 180 || LA1372_39 == 182 || LA1372_39 == VERTICAL_BAR) ) { s = 2; }
                    input.Seek(index1372_39);
                    if ( s >= 0 ) return s;
                    break;
                // State 16 uses the list with 144; a closing parenthesis returns the value of
                // SQL92_RESERVED_BY.
                case 16 : 
                    int LA1372_40 = input.LA(1);
                    int index1372_40 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (LA1372_40 == RIGHT_PAREN) ) { s = SQL92_RESERVED_BY; }
                    else if ( (LA1372_40 == COMMA) && (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else if ( ((LA1372_40 >= 8 && LA1372_40 <= 9) || LA1372_40 == 15 || LA1372_40 == 27 || LA1372_40 == 32 || LA1372_40 == 35 || (LA1372_40 >= GREATER_THAN_OP && LA1372_40 <= GREATER_THAN_OR_EQUALS_OP) || (LA1372_40 >= LEFT_BRACKET && LA1372_40 <= LESS_THAN_OR_EQUALS_OP) || LA1372_40 == 55 || LA1372_40 == 62 || (LA1372_40 >= PERCENT && LA1372_40 <= PERIOD) || LA1372_40 == 72 || LA1372_40 == 93 || LA1372_40 == 117 || LA1372_40 == 133 || LA1372_40 == 137 || LA1372_40 == 142 || LA1372_40 == 144 || LA1372_40 == 169 || (LA1372_40 >= SQL92_RESERVED_IS && LA1372_40 <= SQL92_RESERVED_NOT) || LA1372_40 == 180 || LA1372_40 == 182 || LA1372_40 == VERTICAL_BAR) ) { s = 2; }
                    input.Seek(index1372_40);
                    if ( s >= 0 ) return s;
                    break;
                // State 17 uses the base list; a closing parenthesis leads to the value of
                // SQL92_RESERVED_REMARK.
                case 17 : 
                    int LA1372_47 = input.LA(1);
                    int index1372_47 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (LA1372_47 == RIGHT_PAREN) ) { s = SQL92_RESERVED_REMARK; }
                    else if ( (LA1372_47 == COMMA) && (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else if ( ((LA1372_47 >= 8 && LA1372_47 <= 9) || LA1372_47 == 15 || LA1372_47 == 27 || LA1372_47 == 32 || LA1372_47 == 35 || (LA1372_47 >= GREATER_THAN_OP && LA1372_47 <= GREATER_THAN_OR_EQUALS_OP) || (LA1372_47 >= LEFT_BRACKET && LA1372_47 <= LESS_THAN_OR_EQUALS_OP) || LA1372_47 == 55 || LA1372_47 == 62 || (LA1372_47 >= PERCENT && LA1372_47 <= PERIOD) || LA1372_47 == 72 || LA1372_47 == 93 || LA1372_47 == 117 || LA1372_47 == 133 || LA1372_47 == 137 || LA1372_47 == 142 || LA1372_47 == 169 || (LA1372_47 >= SQL92_RESERVED_IS && LA1372_47 <= SQL92_RESERVED_NOT) || LA1372_47 == 180 || LA1372_47 == 182 || LA1372_47 == VERTICAL_BAR) ) { s = 2; }
                    input.Seek(index1372_47);
                    if ( s >= 0 ) return s;
                    break;
                // State 18 uses the base list; a closing parenthesis leads to the value of
                // SQL92_RESERVED_OVERLAPS.
                case 18 : 
                    int LA1372_55 = input.LA(1);
                    int index1372_55 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (LA1372_55 == RIGHT_PAREN) ) { s = SQL92_RESERVED_OVERLAPS; }
                    else if ( (LA1372_55 == COMMA) && (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else if ( ((LA1372_55 >= 8 && LA1372_55 <= 9) || LA1372_55 == 15 || LA1372_55 == 27 || LA1372_55 == 32 || LA1372_55 == 35 || (LA1372_55 >= GREATER_THAN_OP && LA1372_55 <= GREATER_THAN_OR_EQUALS_OP) || (LA1372_55 >= LEFT_BRACKET && LA1372_55 <= LESS_THAN_OR_EQUALS_OP) || LA1372_55 == 55 || LA1372_55 == 62 || (LA1372_55 >= PERCENT && LA1372_55 <= PERIOD) || LA1372_55 == 72 || LA1372_55 == 93 || LA1372_55 == 117 || LA1372_55 == 133 || LA1372_55 == 137 || LA1372_55 == 142 || LA1372_55 == 169 || (LA1372_55 >= SQL92_RESERVED_IS && LA1372_55 <= SQL92_RESERVED_NOT) || LA1372_55 == 180 || LA1372_55 == 182 || LA1372_55 == VERTICAL_BAR) ) { s = 2; }
                    input.Seek(index1372_55);
                    if ( s >= 0 ) return s;
                    break;
                // State 19 uses the list with 144; a closing parenthesis leads to the value of
                // SQL92_RESERVED_AND.
                case 19 : 
                    int LA1372_57 = input.LA(1);
                    int index1372_57 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (LA1372_57 == RIGHT_PAREN) ) { s = SQL92_RESERVED_AND; }
                    else if ( (LA1372_57 == COMMA) && (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else if ( ((LA1372_57 >= 8 && LA1372_57 <= 9) || LA1372_57 == 15 || LA1372_57 == 27 || LA1372_57 == 32 || LA1372_57 == 35 || (LA1372_57 >= GREATER_THAN_OP && LA1372_57 <= GREATER_THAN_OR_EQUALS_OP) || (LA1372_57 >= LEFT_BRACKET && LA1372_57 <= LESS_THAN_OR_EQUALS_OP) || LA1372_57 == 55 || LA1372_57 == 62 || (LA1372_57 >= PERCENT && LA1372_57 <= PERIOD) || LA1372_57 == 72 || LA1372_57 == 93 || LA1372_57 == 117 || LA1372_57 == 133 || LA1372_57 == 137 || LA1372_57 == 142 || LA1372_57 == 144 || LA1372_57 == 169 || (LA1372_57 >= SQL92_RESERVED_IS && LA1372_57 <= SQL92_RESERVED_NOT) || LA1372_57 == 180 || LA1372_57 == 182 || LA1372_57 == VERTICAL_BAR) ) { s = 2; }
                    input.Seek(index1372_57);
                    if ( s >= 0 ) return s;
                    break;
                // State 20 uses the base list; a closing parenthesis leads to the value of
                // SQL92_RESERVED_OPTION.
                case 20 : 
                    int LA1372_62 = input.LA(1);
                    int index1372_62 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (LA1372_62 == RIGHT_PAREN) ) { s = SQL92_RESERVED_OPTION; }
                    else if ( (LA1372_62 == COMMA) && (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else if ( ((LA1372_62 >= 8 && LA1372_62 <= 9) || LA1372_62 == 15 || LA1372_62 == 27 || LA1372_62 == 32 || LA1372_62 == 35 || (LA1372_62 >= GREATER_THAN_OP && LA1372_62 <= GREATER_THAN_OR_EQUALS_OP) || (LA1372_62 >= LEFT_BRACKET && LA1372_62 <= LESS_THAN_OR_EQUALS_OP) || LA1372_62 == 55 || LA1372_62 == 62 || (LA1372_62 >= PERCENT && LA1372_62 <= PERIOD) || LA1372_62 == 72 || LA1372_62 == 93 || LA1372_62 == 117 || LA1372_62 == 133 || LA1372_62 == 137 || LA1372_62 == 142 || LA1372_62 == 169 || (LA1372_62 >= SQL92_RESERVED_IS && LA1372_62 <= SQL92_RESERVED_NOT) || LA1372_62 == 180 || LA1372_62 == 182 || LA1372_62 == VERTICAL_BAR) ) { s = 2; }
                    input.Seek(index1372_62);
                    if ( s >= 0 ) return s;
                    break;
                // State 21 uses the list with 144; a closing parenthesis returns the value of
                // SQL92_RESERVED_BETWEEN.
                case 21 : 
                    int LA1372_67 = input.LA(1);
                    int index1372_67 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (LA1372_67 == RIGHT_PAREN) ) { s = SQL92_RESERVED_BETWEEN; }
                    else if ( (LA1372_67 == COMMA) && (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else if ( ((LA1372_67 >= 8 && LA1372_67 <= 9) || LA1372_67 == 15 || LA1372_67 == 27 || LA1372_67 == 32 || LA1372_67 == 35 || (LA1372_67 >= GREATER_THAN_OP && LA1372_67 <= GREATER_THAN_OR_EQUALS_OP) || (LA1372_67 >= LEFT_BRACKET && LA1372_67 <= LESS_THAN_OR_EQUALS_OP) || LA1372_67 == 55 || LA1372_67 == 62 || (LA1372_67 >= PERCENT && LA1372_67 <= PERIOD) || LA1372_67 == 72 || LA1372_67 == 93 || LA1372_67 == 117 || LA1372_67 == 133 || LA1372_67 == 137 || LA1372_67 == 142 || LA1372_67 == 144 || LA1372_67 == 169 || (LA1372_67 >= SQL92_RESERVED_IS && LA1372_67 <= SQL92_RESERVED_NOT) || LA1372_67 == 180 || LA1372_67 == 182 || LA1372_67 == VERTICAL_BAR) ) { s = 2; }
                    input.Seek(index1372_67);
                    if ( s >= 0 ) return s;
                    break;
                // State 22 uses the list with 144; a closing parenthesis returns the value of
                // SQL92_RESERVED_BEGIN.
                case 22 : 
                    int LA1372_68 = input.LA(1);
                    int index1372_68 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (LA1372_68 == RIGHT_PAREN) ) { s = SQL92_RESERVED_BEGIN; }
                    else if ( (LA1372_68 == COMMA) && (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else if ( ((LA1372_68 >= 8 && LA1372_68 <= 9) || LA1372_68 == 15 || LA1372_68 == 27 || LA1372_68 == 32 || LA1372_68 == 35 || (LA1372_68 >= GREATER_THAN_OP && LA1372_68 <= GREATER_THAN_OR_EQUALS_OP) || (LA1372_68 >= LEFT_BRACKET && LA1372_68 <= LESS_THAN_OR_EQUALS_OP) || LA1372_68 == 55 || LA1372_68 == 62 || (LA1372_68 >= PERCENT && LA1372_68 <= PERIOD) || LA1372_68 == 72 || LA1372_68 == 93 || LA1372_68 == 117 || LA1372_68 == 133 || LA1372_68 == 137 || LA1372_68 == 142 || LA1372_68 == 144 || LA1372_68 == 169 || (LA1372_68 >= SQL92_RESERVED_IS && LA1372_68 <= SQL92_RESERVED_NOT) || LA1372_68 == 180 || LA1372_68 == 182 || LA1372_68 == VERTICAL_BAR) ) { s = 2; }
                    input.Seek(index1372_68);
                    if ( s >= 0 ) return s;
                    break;
                // State 23 uses the base list; a closing parenthesis returns the value of
                // SQL92_RESERVED_ORDER.
                case 23 : 
                    int LA1372_72 = input.LA(1);
                    int index1372_72 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (LA1372_72 == RIGHT_PAREN) ) { s = SQL92_RESERVED_ORDER; }
                    else if ( (LA1372_72 == COMMA) && (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else if ( ((LA1372_72 >= 8 && LA1372_72 <= 9) || LA1372_72 == 15 || LA1372_72 == 27 || LA1372_72 == 32 || LA1372_72 == 35 || (LA1372_72 >= GREATER_THAN_OP && LA1372_72 <= GREATER_THAN_OR_EQUALS_OP) || (LA1372_72 >= LEFT_BRACKET && LA1372_72 <= LESS_THAN_OR_EQUALS_OP) || LA1372_72 == 55 || LA1372_72 == 62 || (LA1372_72 >= PERCENT && LA1372_72 <= PERIOD) || LA1372_72 == 72 || LA1372_72 == 93 || LA1372_72 == 117 || LA1372_72 == 133 || LA1372_72 == 137 || LA1372_72 == 142 || LA1372_72 == 169 || (LA1372_72 >= SQL92_RESERVED_IS && LA1372_72 <= SQL92_RESERVED_NOT) || LA1372_72 == 180 || LA1372_72 == 182 || LA1372_72 == VERTICAL_BAR) ) { s = 2; }
                    input.Seek(index1372_72);
                    if ( s >= 0 ) return s;
                    break;
                // State 24 uses a narrower list. It tests 8 where other states test the range 8 to
                // 9, tests LEFT_BRACKET on its own plus LESS_THAN_OP to LESS_THAN_OR_EQUALS_OP
                // instead of LEFT_BRACKET to LESS_THAN_OR_EQUALS_OP, and leaves out PERCENT to
                // PERIOD. A closing parenthesis leads to SQL92_RESERVED_CASE.
                case 24 : 
                    int LA1372_77 = input.LA(1);
                    int index1372_77 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (LA1372_77 == RIGHT_PAREN) ) { s = SQL92_RESERVED_CASE; }
                    else if ( (LA1372_77 == COMMA) && (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else if ( (LA1372_77 == 8 || LA1372_77 == 15 || LA1372_77 == 27 || LA1372_77 == 32 || LA1372_77 == 35 || (LA1372_77 >= GREATER_THAN_OP && LA1372_77 <= GREATER_THAN_OR_EQUALS_OP) || LA1372_77 == LEFT_BRACKET || (LA1372_77 >= LESS_THAN_OP && LA1372_77 <= LESS_THAN_OR_EQUALS_OP) || LA1372_77 == 55 || LA1372_77 == 62 || LA1372_77 == 72 || LA1372_77 == 93 || LA1372_77 == 117 || LA1372_77 == 133 || LA1372_77 == 137 || LA1372_77 == 142 || LA1372_77 == 169 || (LA1372_77 >= SQL92_RESERVED_IS && LA1372_77 <= SQL92_RESERVED_NOT) || LA1372_77 == 180 || LA1372_77 == 182 || LA1372_77 == VERTICAL_BAR) ) { s = 2; }
                    input.Seek(index1372_77);
                    if ( s >= 0 ) return s;
                    break;
                // From here through state 84 no token type is tested, and the outcome rests only
                // on synpred223: success gives the value of PLSQL_RESERVED_RESOURCE or
                // SLCOMMENT_F, and failure gives 2. The states returning PLSQL_RESERVED_RESOURCE
                // are 25 to 27, 33 to 35, 41, 57, 59, 68, 69, 72 to 75 and 81.
                case 25 : 
                    // The sampled type is not consulted in these states. What matters is the saved
                    // index, which Seek needs after the Rewind.
                    int LA1372_82 = input.LA(1);
                    int index1372_82 = input.Index;
                    // Still required: the predicate must start from the marked decision start,
                    // just as in the token-tested states.
                    input.Rewind();
                    s = -1;
                    // Because no token test guards it, the speculative parse runs for every token
                    // here, including a closing parenthesis, so these states cost a speculative
                    // parse each time they are reached.
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_RESOURCE; }
                    else { s = 2; }
                    // Undoes the Rewind so that prediction carries on from the sampled token
                    // whichever branch was chosen.
                    input.Seek(index1372_82);
                    // Both branches above assign a state, so in these predicate-only states the
                    // check passes and the failure path after the switch is not reached.
                    if ( s >= 0 ) return s;
                    break;
                // State 26 works like state 25: success returns the value of
                // PLSQL_RESERVED_RESOURCE, and failure returns 2.
                case 26 : 
                    int LA1372_86 = input.LA(1);
                    int index1372_86 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_RESOURCE; }
                    else { s = 2; }
                    input.Seek(index1372_86);
                    if ( s >= 0 ) return s;
                    break;
                // State 27 is the last of the first run of PLSQL_RESERVED_RESOURCE states. Trace:
                // if synpred223 fails, s = 2, the stream seeks back to index1372_90, and 2 is
                // returned.
                case 27 : 
                    int LA1372_90 = input.LA(1);
                    int index1372_90 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_RESOURCE; }
                    else { s = 2; }
                    input.Seek(index1372_90);
                    if ( s >= 0 ) return s;
                    break;
                // State 28 begins the states whose predicate success returns SLCOMMENT_F, the same
                // value the COMMA branch of the token-tested states gives; failure returns 2.
                // States 28 to 32, 36 to 40, 42 to 56, 58, 60 to 67, 70, 71, 76 to 80 and 82 to 84
                // take this form.
                case 28 : 
                    int LA1372_91 = input.LA(1);
                    int index1372_91 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Unlike the COMMA branch of states 0 to 24, nothing here requires the token
                    // to be a comma before SLCOMMENT_F can be chosen.
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else { s = 2; }
                    input.Seek(index1372_91);
                    if ( s >= 0 ) return s;
                    break;
                // State 29 has the same SLCOMMENT_F-or-2 form as state 28.
                case 29 : 
                    int LA1372_93 = input.LA(1);
                    int index1372_93 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else { s = 2; }
                    input.Seek(index1372_93);
                    if ( s >= 0 ) return s;
                    break;
                // State 30 has the same SLCOMMENT_F-or-2 form.
                case 30 : 
                    int LA1372_94 = input.LA(1);
                    int index1372_94 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else { s = 2; }
                    input.Seek(index1372_94);
                    if ( s >= 0 ) return s;
                    break;
                // State 31 has the same SLCOMMENT_F-or-2 form.
                case 31 : 
                    int LA1372_97 = input.LA(1);
                    int index1372_97 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else { s = 2; }
                    input.Seek(index1372_97);
                    if ( s >= 0 ) return s;
                    break;
                // State 32 is the last SLCOMMENT_F state before the next PLSQL_RESERVED_RESOURCE
                // run.
                case 32 : 
                    int LA1372_103 = input.LA(1);
                    int index1372_103 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else { s = 2; }
                    input.Seek(index1372_103);
                    if ( s >= 0 ) return s;
                    break;
                // States 33 to 35 switch back to PLSQL_RESERVED_RESOURCE on predicate success.
                // Keeping the right target per state matters, because the two constants send the
                // DFA to different states.
                case 33 : 
                    int LA1372_108 = input.LA(1);
                    int index1372_108 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_RESOURCE; }
                    else { s = 2; }
                    input.Seek(index1372_108);
                    if ( s >= 0 ) return s;
                    break;
                // State 34 returns PLSQL_RESERVED_RESOURCE or 2.
                case 34 : 
                    int LA1372_109 = input.LA(1);
                    int index1372_109 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_RESOURCE; }
                    else { s = 2; }
                    input.Seek(index1372_109);
                    if ( s >= 0 ) return s;
                    break;
                // State 35 returns PLSQL_RESERVED_RESOURCE or 2.
                case 35 : 
                    int LA1372_111 = input.LA(1);
                    int index1372_111 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_RESOURCE; }
                    else { s = 2; }
                    input.Seek(index1372_111);
                    if ( s >= 0 ) return s;
                    break;
                // State 36 returns SLCOMMENT_F on success and 2 on failure; it starts a run that
                // lasts to state 40.
                case 36 : 
                    int LA1372_117 = input.LA(1);
                    int index1372_117 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else { s = 2; }
                    input.Seek(index1372_117);
                    if ( s >= 0 ) return s;
                    break;
                // State 37 returns SLCOMMENT_F or 2.
                case 37 : 
                    int LA1372_119 = input.LA(1);
                    int index1372_119 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else { s = 2; }
                    input.Seek(index1372_119);
                    if ( s >= 0 ) return s;
                    break;
                // State 38 returns SLCOMMENT_F or 2.
                case 38 : 
                    int LA1372_121 = input.LA(1);
                    int index1372_121 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else { s = 2; }
                    input.Seek(index1372_121);
                    if ( s >= 0 ) return s;
                    break;
                // State 39 returns SLCOMMENT_F or 2.
                case 39 : 
                    int LA1372_125 = input.LA(1);
                    int index1372_125 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else { s = 2; }
                    input.Seek(index1372_125);
                    if ( s >= 0 ) return s;
                    break;
                // State 40 returns SLCOMMENT_F or 2.
                case 40 : 
                    int LA1372_131 = input.LA(1);
                    int index1372_131 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else { s = 2; }
                    input.Seek(index1372_131);
                    if ( s >= 0 ) return s;
                    break;
                // State 41 is a lone PLSQL_RESERVED_RESOURCE state between SLCOMMENT_F runs.
                case 41 : 
                    int LA1372_132 = input.LA(1);
                    int index1372_132 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_RESOURCE; }
                    else { s = 2; }
                    input.Seek(index1372_132);
                    if ( s >= 0 ) return s;
                    break;
                // States 42 to 56 form the longest unbroken SLCOMMENT_F run. Each one repeats this
                // body with only its locals renamed.
                case 42 : 
                    int LA1372_133 = input.LA(1);
                    int index1372_133 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else { s = 2; }
                    input.Seek(index1372_133);
                    if ( s >= 0 ) return s;
                    break;
                // State 43 returns SLCOMMENT_F or 2.
                case 43 : 
                    int LA1372_134 = input.LA(1);
                    int index1372_134 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else { s = 2; }
                    input.Seek(index1372_134);
                    if ( s >= 0 ) return s;
                    break;
                // State 44 returns SLCOMMENT_F or 2.
                case 44 : 
                    int LA1372_135 = input.LA(1);
                    int index1372_135 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else { s = 2; }
                    input.Seek(index1372_135);
                    if ( s >= 0 ) return s;
                    break;
                // State 45 returns SLCOMMENT_F or 2.
                case 45 : 
                    int LA1372_136 = input.LA(1);
                    int index1372_136 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else { s = 2; }
                    input.Seek(index1372_136);
                    if ( s >= 0 ) return s;
                    break;
                // State 46 returns SLCOMMENT_F or 2.
                case 46 : 
                    int LA1372_137 = input.LA(1);
                    int index1372_137 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else { s = 2; }
                    input.Seek(index1372_137);
                    if ( s >= 0 ) return s;
                    break;
                // State 47 returns SLCOMMENT_F or 2.
                case 47 : 
                    int LA1372_138 = input.LA(1);
                    int index1372_138 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else { s = 2; }
                    input.Seek(index1372_138);
                    if ( s >= 0 ) return s;
                    break;
                // State 48 returns SLCOMMENT_F or 2.
                case 48 : 
                    int LA1372_139 = input.LA(1);
                    int index1372_139 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else { s = 2; }
                    input.Seek(index1372_139);
                    if ( s >= 0 ) return s;
                    break;
                // State 49 returns SLCOMMENT_F or 2.
                case 49 : 
                    int LA1372_140 = input.LA(1);
                    int index1372_140 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else { s = 2; }
                    input.Seek(index1372_140);
                    if ( s >= 0 ) return s;
                    break;
                // State 50 returns SLCOMMENT_F or 2.
                case 50 : 
                    int LA1372_141 = input.LA(1);
                    int index1372_141 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else { s = 2; }
                    input.Seek(index1372_141);
                    if ( s >= 0 ) return s;
                    break;
                // State 51 returns SLCOMMENT_F or 2.
                case 51 : 
                    int LA1372_142 = input.LA(1);
                    int index1372_142 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else { s = 2; }
                    input.Seek(index1372_142);
                    if ( s >= 0 ) return s;
                    break;
                // State 52 returns SLCOMMENT_F or 2.
                case 52 : 
                    int LA1372_143 = input.LA(1);
                    int index1372_143 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else { s = 2; }
                    input.Seek(index1372_143);
                    if ( s >= 0 ) return s;
                    break;
                // State 53 returns SLCOMMENT_F or 2.
                case 53 : 
                    int LA1372_144 = input.LA(1);
                    int index1372_144 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else { s = 2; }
                    input.Seek(index1372_144);
                    if ( s >= 0 ) return s;
                    break;
                // State 54 returns SLCOMMENT_F or 2.
                case 54 : 
                    int LA1372_145 = input.LA(1);
                    int index1372_145 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else { s = 2; }
                    input.Seek(index1372_145);
                    if ( s >= 0 ) return s;
                    break;
                // State 55 returns SLCOMMENT_F or 2.
                case 55 : 
                    int LA1372_146 = input.LA(1);
                    int index1372_146 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else { s = 2; }
                    input.Seek(index1372_146);
                    if ( s >= 0 ) return s;
                    break;
                // State 56 ends the long SLCOMMENT_F run.
                case 56 : 
                    int LA1372_147 = input.LA(1);
                    int index1372_147 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else { s = 2; }
                    input.Seek(index1372_147);
                    if ( s >= 0 ) return s;
                    break;
                // State 57 returns PLSQL_RESERVED_RESOURCE on success and 2 on failure.
                case 57 : 
                    int LA1372_148 = input.LA(1);
                    int index1372_148 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_RESOURCE; }
                    else { s = 2; }
                    input.Seek(index1372_148);
                    if ( s >= 0 ) return s;
                    break;
                // State 58 returns SLCOMMENT_F or 2.
                case 58 : 
                    int LA1372_149 = input.LA(1);
                    int index1372_149 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else { s = 2; }
                    input.Seek(index1372_149);
                    if ( s >= 0 ) return s;
                    break;
                // State 59 returns PLSQL_RESERVED_RESOURCE or 2.
                case 59 : 
                    int LA1372_150 = input.LA(1);
                    int index1372_150 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_RESOURCE; }
                    else { s = 2; }
                    input.Seek(index1372_150);
                    if ( s >= 0 ) return s;
                    break;
                // States 60 to 67 return SLCOMMENT_F on success and 2 on failure.
                case 60 : 
                    int LA1372_151 = input.LA(1);
                    int index1372_151 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else { s = 2; }
                    input.Seek(index1372_151);
                    if ( s >= 0 ) return s;
                    break;
                // State 61 returns SLCOMMENT_F or 2.
                case 61 : 
                    int LA1372_152 = input.LA(1);
                    int index1372_152 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else { s = 2; }
                    input.Seek(index1372_152);
                    if ( s >= 0 ) return s;
                    break;
                // State 62 returns SLCOMMENT_F or 2.
                case 62 : 
                    int LA1372_153 = input.LA(1);
                    int index1372_153 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else { s = 2; }
                    input.Seek(index1372_153);
                    if ( s >= 0 ) return s;
                    break;
                // State 63 returns SLCOMMENT_F or 2.
                case 63 : 
                    int LA1372_154 = input.LA(1);
                    int index1372_154 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else { s = 2; }
                    input.Seek(index1372_154);
                    if ( s >= 0 ) return s;
                    break;
                // State 64 returns SLCOMMENT_F or 2.
                case 64 : 
                    int LA1372_155 = input.LA(1);
                    int index1372_155 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else { s = 2; }
                    input.Seek(index1372_155);
                    if ( s >= 0 ) return s;
                    break;
                // State 65 returns SLCOMMENT_F or 2.
                case 65 : 
                    int LA1372_156 = input.LA(1);
                    int index1372_156 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else { s = 2; }
                    input.Seek(index1372_156);
                    if ( s >= 0 ) return s;
                    break;
                // State 66 returns SLCOMMENT_F or 2.
                case 66 : 
                    int LA1372_157 = input.LA(1);
                    int index1372_157 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else { s = 2; }
                    input.Seek(index1372_157);
                    if ( s >= 0 ) return s;
                    break;
                // State 67 returns SLCOMMENT_F or 2.
                case 67 : 
                    int LA1372_158 = input.LA(1);
                    int index1372_158 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else { s = 2; }
                    input.Seek(index1372_158);
                    if ( s >= 0 ) return s;
                    break;
                // States 68 and 69 return PLSQL_RESERVED_RESOURCE on success and 2 on failure.
                case 68 : 
                    int LA1372_167 = input.LA(1);
                    int index1372_167 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_RESOURCE; }
                    else { s = 2; }
                    input.Seek(index1372_167);
                    if ( s >= 0 ) return s;
                    break;
                // State 69 returns PLSQL_RESERVED_RESOURCE or 2.
                case 69 : 
                    int LA1372_169 = input.LA(1);
                    int index1372_169 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_RESOURCE; }
                    else { s = 2; }
                    input.Seek(index1372_169);
                    if ( s >= 0 ) return s;
                    break;
                // States 70 and 71 return SLCOMMENT_F or 2.
                case 70 : 
                    int LA1372_170 = input.LA(1);
                    int index1372_170 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else { s = 2; }
                    input.Seek(index1372_170);
                    if ( s >= 0 ) return s;
                    break;
                // State 71 returns SLCOMMENT_F or 2.
                case 71 : 
                    int LA1372_171 = input.LA(1);
                    int index1372_171 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else { s = 2; }
                    input.Seek(index1372_171);
                    if ( s >= 0 ) return s;
                    break;
                // States 72 to 75 return PLSQL_RESERVED_RESOURCE on success and 2 on failure.
                case 72 : 
                    int LA1372_172 = input.LA(1);
                    int index1372_172 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_RESOURCE; }
                    else { s = 2; }
                    input.Seek(index1372_172);
                    if ( s >= 0 ) return s;
                    break;
                // State 73 returns PLSQL_RESERVED_RESOURCE or 2.
                case 73 : 
                    int LA1372_173 = input.LA(1);
                    int index1372_173 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_RESOURCE; }
                    else { s = 2; }
                    input.Seek(index1372_173);
                    if ( s >= 0 ) return s;
                    break;
                // State 74 returns PLSQL_RESERVED_RESOURCE or 2.
                case 74 : 
                    int LA1372_180 = input.LA(1);
                    int index1372_180 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_RESOURCE; }
                    else { s = 2; }
                    input.Seek(index1372_180);
                    if ( s >= 0 ) return s;
                    break;
                // State 75 returns PLSQL_RESERVED_RESOURCE or 2.
                case 75 : 
                    int LA1372_182 = input.LA(1);
                    int index1372_182 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_RESOURCE; }
                    else { s = 2; }
                    input.Seek(index1372_182);
                    if ( s >= 0 ) return s;
                    break;
                // States 76 to 80 return SLCOMMENT_F or 2.
                case 76 : 
                    int LA1372_184 = input.LA(1);
                    int index1372_184 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else { s = 2; }
                    input.Seek(index1372_184);
                    if ( s >= 0 ) return s;
                    break;
                // State 77 returns SLCOMMENT_F or 2.
                case 77 : 
                    int LA1372_188 = input.LA(1);
                    int index1372_188 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else { s = 2; }
                    input.Seek(index1372_188);
                    if ( s >= 0 ) return s;
                    break;
                // State 78 returns SLCOMMENT_F or 2.
                case 78 : 
                    int LA1372_190 = input.LA(1);
                    int index1372_190 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else { s = 2; }
                    input.Seek(index1372_190);
                    if ( s >= 0 ) return s;
                    break;
                // State 79 returns SLCOMMENT_F or 2.
                case 79 : 
                    int LA1372_192 = input.LA(1);
                    int index1372_192 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else { s = 2; }
                    input.Seek(index1372_192);
                    if ( s >= 0 ) return s;
                    break;
                // State 80 returns SLCOMMENT_F or 2.
                case 80 : 
                    int LA1372_194 = input.LA(1);
                    int index1372_194 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else { s = 2; }
                    input.Seek(index1372_194);
                    if ( s >= 0 ) return s;
                    break;
                // State 81 is the last state returning PLSQL_RESERVED_RESOURCE.
                case 81 : 
                    int LA1372_196 = input.LA(1);
                    int index1372_196 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = PLSQL_RESERVED_RESOURCE; }
                    else { s = 2; }
                    input.Seek(index1372_196);
                    if ( s >= 0 ) return s;
                    break;
                // States 82 to 84 close the predicate-only block with SLCOMMENT_F or 2.
                case 82 : 
                    int LA1372_198 = input.LA(1);
                    int index1372_198 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else { s = 2; }
                    input.Seek(index1372_198);
                    if ( s >= 0 ) return s;
                    break;
                // State 83 returns SLCOMMENT_F or 2.
                case 83 : 
                    int LA1372_200 = input.LA(1);
                    int index1372_200 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else { s = 2; }
                    input.Seek(index1372_200);
                    if ( s >= 0 ) return s;
                    break;
                // State 84 is the last predicate-only state; from state 85 the token tests return.
                case 84 : 
                    int LA1372_202 = input.LA(1);
                    int index1372_202 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else { s = 2; }
                    input.Seek(index1372_202);
                    if ( s >= 0 ) return s;
                    break;
                // State 85 goes back to the three-way token test, using the list with 144; a
                // closing parenthesis returns the value of SQL92_RESERVED_ASC.
                case 85 : 
                    int LA1372_204 = input.LA(1);
                    int index1372_204 = input.Index;
                    input.Rewind();
                    s = -1;
                    // As before, RIGHT_PAREN decides without speculation. Only the COMMA branch
                    // can cost a speculative parse in this state.
                    if ( (LA1372_204 == RIGHT_PAREN) ) { s = SQL92_RESERVED_ASC; }
                    else if ( (LA1372_204 == COMMA) && (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else if ( ((LA1372_204 >= 8 && LA1372_204 <= 9) || LA1372_204 == 15 || LA1372_204 == 27 || LA1372_204 == 32 || LA1372_204 == 35 || (LA1372_204 >= GREATER_THAN_OP && LA1372_204 <= GREATER_THAN_OR_EQUALS_OP) || (LA1372_204 >= LEFT_BRACKET && LA1372_204 <= LESS_THAN_OR_EQUALS_OP) || LA1372_204 == 55 || LA1372_204 == 62 || (LA1372_204 >= PERCENT && LA1372_204 <= PERIOD) || LA1372_204 == 72 || LA1372_204 == 93 || LA1372_204 == 117 || LA1372_204 == 133 || LA1372_204 == 137 || LA1372_204 == 142 || LA1372_204 == 144 || LA1372_204 == 169 || (LA1372_204 >= SQL92_RESERVED_IS && LA1372_204 <= SQL92_RESERVED_NOT) || LA1372_204 == 180 || LA1372_204 == 182 || LA1372_204 == VERTICAL_BAR) ) { s = 2; }
                    input.Seek(index1372_204);
                    if ( s >= 0 ) return s;
                    break;
                // State 86 uses the narrow list of state 24, which tests 8 alone, keeps
                // LEFT_BRACKET separate from the LESS_THAN_OP range and has no PERCENT to PERIOD;
                // a closing parenthesis returns SQL92_RESERVED_CHECK.
                case 86 : 
                    int LA1372_206 = input.LA(1);
                    int index1372_206 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (LA1372_206 == RIGHT_PAREN) ) { s = SQL92_RESERVED_CHECK; }
                    else if ( (LA1372_206 == COMMA) && (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else if ( (LA1372_206 == 8 || LA1372_206 == 15 || LA1372_206 == 27 || LA1372_206 == 32 || LA1372_206 == 35 || (LA1372_206 >= GREATER_THAN_OP && LA1372_206 <= GREATER_THAN_OR_EQUALS_OP) || LA1372_206 == LEFT_BRACKET || (LA1372_206 >= LESS_THAN_OP && LA1372_206 <= LESS_THAN_OR_EQUALS_OP) || LA1372_206 == 55 || LA1372_206 == 62 || LA1372_206 == 72 || LA1372_206 == 93 || LA1372_206 == 117 || LA1372_206 == 133 || LA1372_206 == 137 || LA1372_206 == 142 || LA1372_206 == 169 || (LA1372_206 >= SQL92_RESERVED_IS && LA1372_206 <= SQL92_RESERVED_NOT) || LA1372_206 == 180 || LA1372_206 == 182 || LA1372_206 == VERTICAL_BAR) ) { s = 2; }
                    input.Seek(index1372_206);
                    if ( s >= 0 ) return s;
                    break;
                // State 87 uses the base list without 144; a closing parenthesis returns the value
                // of SQL92_RESERVED_NOT.
                case 87 : 
                    int LA1372_208 = input.LA(1);
                    int index1372_208 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (LA1372_208 == RIGHT_PAREN) ) { s = SQL92_RESERVED_NOT; }
                    else if ( (LA1372_208 == COMMA) && (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else if ( ((LA1372_208 >= 8 && LA1372_208 <= 9) || LA1372_208 == 15 || LA1372_208 == 27 || LA1372_208 == 32 || LA1372_208 == 35 || (LA1372_208 >= GREATER_THAN_OP && LA1372_208 <= GREATER_THAN_OR_EQUALS_OP) || (LA1372_208 >= LEFT_BRACKET && LA1372_208 <= LESS_THAN_OR_EQUALS_OP) || LA1372_208 == 55 || LA1372_208 == 62 || (LA1372_208 >= PERCENT && LA1372_208 <= PERIOD) || LA1372_208 == 72 || LA1372_208 == 93 || LA1372_208 == 117 || LA1372_208 == 133 || LA1372_208 == 137 || LA1372_208 == 142 || LA1372_208 == 169 || (LA1372_208 >= SQL92_RESERVED_IS && LA1372_208 <= SQL92_RESERVED_NOT) || LA1372_208 == 180 || LA1372_208 == 182 || LA1372_208 == VERTICAL_BAR) ) { s = 2; }
                    input.Seek(index1372_208);
                    if ( s >= 0 ) return s;
                    break;
                // State 88 uses the list with 144; a closing parenthesis returns the value of
                // SLSTARTER.
                case 88 : 
                    int LA1372_210 = input.LA(1);
                    int index1372_210 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (LA1372_210 == RIGHT_PAREN) ) { s = SLSTARTER; }
                    else if ( (LA1372_210 == COMMA) && (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else if ( ((LA1372_210 >= 8 && LA1372_210 <= 9) || LA1372_210 == 15 || LA1372_210 == 27 || LA1372_210 == 32 || LA1372_210 == 35 || (LA1372_210 >= GREATER_THAN_OP && LA1372_210 <= GREATER_THAN_OR_EQUALS_OP) || (LA1372_210 >= LEFT_BRACKET && LA1372_210 <= LESS_THAN_OR_EQUALS_OP) || LA1372_210 == 55 || LA1372_210 == 62 || (LA1372_210 >= PERCENT && LA1372_210 <= PERIOD) || LA1372_210 == 72 || LA1372_210 == 93 || LA1372_210 == 117 || LA1372_210 == 133 || LA1372_210 == 137 || LA1372_210 == 142 || LA1372_210 == 144 || LA1372_210 == 169 || (LA1372_210 >= SQL92_RESERVED_IS && LA1372_210 <= SQL92_RESERVED_NOT) || LA1372_210 == 180 || LA1372_210 == 182 || LA1372_210 == VERTICAL_BAR) ) { s = 2; }
                    input.Seek(index1372_210);
                    if ( s >= 0 ) return s;
                    break;
                // State 89 is the highest handled index and uses the list with 144; a closing
                // parenthesis returns the value of SPACE. Any index above 89 goes straight to the
                // failure handling.
                case 89 : 
                    int LA1372_212 = input.LA(1);
                    int index1372_212 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ( (LA1372_212 == RIGHT_PAREN) ) { s = SPACE; }
                    else if ( (LA1372_212 == COMMA) && (EvaluatePredicate(synpred223_PLSQLALLV1_fragment)) ) { s = SLCOMMENT_F; }
                    else if ( ((LA1372_212 >= 8 && LA1372_212 <= 9) || LA1372_212 == 15 || LA1372_212 == 27 || LA1372_212 == 32 || LA1372_212 == 35 || (LA1372_212 >= GREATER_THAN_OP && LA1372_212 <= GREATER_THAN_OR_EQUALS_OP) || (LA1372_212 >= LEFT_BRACKET && LA1372_212 <= LESS_THAN_OR_EQUALS_OP) || LA1372_212 == 55 || LA1372_212 == 62 || (LA1372_212 >= PERCENT && LA1372_212 <= PERIOD) || LA1372_212 == 72 || LA1372_212 == 93 || LA1372_212 == 117 || LA1372_212 == 133 || LA1372_212 == 137 || LA1372_212 == 142 || LA1372_212 == 144 || LA1372_212 == 169 || (LA1372_212 >= SQL92_RESERVED_IS && LA1372_212 <= SQL92_RESERVED_NOT) || LA1372_212 == 180 || LA1372_212 == 182 || LA1372_212 == VERTICAL_BAR) ) { s = 2; }
                    // The last restore point. From here on, no case has moved the stream, so the
                    // failure handling below sees the same position the DFA had on entry.
                    input.Seek(index1372_212);
                    if ( s >= 0 ) return s;
                    break;
        }
        // Inside a speculative parse (backtracking > 0), a dead end is reported by setting
        // state.failed and returning -1 instead of throwing. This lets an enclosing predicate
        // count it as a non-match and try another alternative cheaply.
        if (state.backtracking > 0) {state.failed = true; return -1;}
        // Built from _s rather than s, because s is -1 or an unmatched index by now. The decision
        // number 1372 matches the method name and the state numbers above.
        NoViableAltException nvae1372 =
            new NoViableAltException(dfa.Description, 1372, _s, input);
        // Gives the DFA object a chance to see the error before it is thrown.
        dfa.Error(nvae1372);
        // Outside speculation, the failure propagates out of prediction to the rule that asked for
        // this decision.
        throw nvae1372;
    }

#endregion DFAs
}
}
