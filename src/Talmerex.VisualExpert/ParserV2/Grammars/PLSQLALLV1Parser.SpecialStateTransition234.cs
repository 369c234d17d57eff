/*
 * Resolves grammar decision 234 while the parser predicts which alternative to take. For each DFA
 * state that carries a semantic predicate, it reads the token type at the current lookahead depth
 * and checks whether the token that opens the decision matches "subpartition". It then returns the
 * next state, or fails. The DFA calls SpecialStateTransition234 once per special state during
 * prediction and continues from the state it gets back. Every case saves the stream position,
 * rewinds to look at the decision's first token, and then seeks back, so the position the DFA is
 * predicting from is left as it was. When no transition fits, the method either marks a
 * speculative attempt as failed or reports and throws a no-viable-alternative error.
 */
using System;
using Antlr.Runtime;

using Talmerex.VisualExpert.ParserV2;

using Console = System.Console;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	public partial class PLSQLALLV1Parser : BaseParser
	{
    #region DFA234

    /// <summary>
    /// Computes the next DFA state for decision 234 from a special state s. It uses two inputs: the
    /// token type at the prediction's current lookahead, and a test on the text of the decision's
    /// first token. Every case either returns a non-negative state for the caller to continue from,
    /// or breaks out of the switch to the shared failure path. So a negative result appears only
    /// during backtracking, where -1 reports a failed speculative attempt instead of an exception.
    /// The dfa argument is used only to describe and report that error.
    /// </summary>
    private int SpecialStateTransition234(DFA dfa, int s, IIntStream _input)
    {
    	// The DFA hands over a plain IIntStream, but the predicate needs LT(1) and token text,
    	// which only a token stream offers. The cast throws InvalidCastException if any other kind
    	// of stream is passed in.
    	ITokenStream input = (ITokenStream)_input;
    	// Every case overwrites s, first with -1 and then with the chosen target, so the incoming
    	// state is copied here. The NoViableAltException at the end reports _s, the state where
    	// prediction stalled, not the -1 that triggered the failure.
    	int _s = s;
        // Only states 0 through 61 have entries. A state number outside that range matches no case
        // and goes straight to the failure code below the switch, without reading or moving the
        // stream.
        switch ( s )
        {
            // State 0 has a fifteen-way table: PERIOD plus fourteen identifier and keyword types.
            // States 1, 7, 8, 19, 24, 25, 28, 36, 39, 40, 41, 46 and 51 use exactly the same
            // table. States 9 through 12, 16, 22, 35, 42, 47, 48, 56, 57, 60 and 61 use it too,
            // with the PERIOD test moved to the end. All of them map a given token type to the
            // same target.
            case 0 : 
                // The token type is read before the stream is rewound. LA(1) here must describe
                // the token at the depth the DFA has reached; after Rewind it would give the token
                // that opens the decision instead.
                int LA234_0 = input.LA(1);

                // Saves the current lookahead position, so Seek can return to it after the
                // predicate has looked back at the decision's first token.
                int index234_0 = input.Index;
                // Rewind with no argument returns the stream to its most recent mark, which the
                // DFA set when prediction began. This is what makes LT(1) in the conditions below
                // refer to the decision's opening token rather than the token whose type was just
                // read.
                input.Rewind();
                // -1 means "no transition". If none of the conditions below matches, s stays
                // negative, the return after Seek is skipped, and control leaves the switch for
                // the failure handling.
                s = -1;
                // Each condition tests the token type first, and && short-circuits, so the token
                // text is fetched only when the type matches. LA234_0 holds a single type and
                // every branch names a different one, so at most one branch can fire; the order of
                // the else-if chain never changes the result.
                if ( (LA234_0 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    // The value of the constant F is used here as a DFA state number, not as a
                    // token type. Prediction continues from that state when the current lookahead
                    // is PERIOD and the decision's first token passed the "subpartition" test.
                    s = F; 
                }

                else if ( (LA234_0 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    // Example: the decision's first token passes the equalsIgnoreCase test against
                    // "subpartition" and the current lookahead is a REGULAR_ID. The result 4 moves
                    // prediction to state 4, which lets only an SQL92_RESERVED_VALUES or a PERIOD
                    // token continue.
                    s = 4; 
                }

                else if ( (LA234_0 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    // A DELIMITED_ID leads to state 5, whose table offers the same two exits as
                    // state 4. So REGULAR_ID and DELIMITED_ID at this point leave prediction with
                    // identical follow-up choices, though in different state numbers.
                    s = 5; 
                }

                else if ( (LA234_0 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    // SQL92_RESERVED_EXISTS is the one type in this table that leads to a state
                    // with its own follow set. In state 6 only REGULAR_ID or LEFT_PAREN can
                    // continue, and PERIOD or VALUES there end in failure.
                    s = 6; 
                }

                else if ( (LA234_0 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    // State 7 repeats this same fifteen-way table, so another
                    // SQL92_RESERVED_DELETE after this one returns 7 again. A run of such tokens
                    // keeps prediction in state 7, one token deeper on each call.
                    s = 7; 
                }

                else if ( (LA234_0 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    // CURSOR leads to state 8, which like state 7 repeats this table and so loops
                    // back to itself on a further CURSOR. PRIOR, on the next branch, does the same
                    // through state 9.
                    s = 8; 
                }

                else if ( (LA234_0 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 9; 
                }

                else if ( (LA234_0 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    // The targets from here on are named constants (B, BAD, BINDVAR_QUESTION_MARK
                    // and the rest). Only their integer values matter: the DFA treats each
                    // returned value as a state number and looks up or computes the next step from
                    // it.
                    s = B; 
                }

                else if ( (LA234_0 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BAD; 
                }

                else if ( (LA234_0 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BINDVAR_QUESTION_MARK; 
                }

                else if ( (LA234_0 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BIT_STRING_LIT; 
                }

                else if ( (LA234_0 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = C; 
                }

                else if ( (LA234_0 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CARRET_OPERATOR_PART; 
                }

                else if ( (LA234_0 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING; 
                }

                else if ( (LA234_0 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_F; 
                }

                // Seek returns the stream to the lookahead position saved before Rewind, so the
                // DFA resumes reading exactly where it left off. It runs whether or not a branch
                // matched, so a failing case also leaves the position where the DFA had it.
                input.Seek(index234_0);
                // On a match the state goes straight back to the DFA, which advances past this
                // token and continues from the returned state.
                if ( s >= 0 ) return s;
                // Reaching break means s is still -1. Control therefore skips every later case and
                // goes to the failure handling after the switch.
                break;

            // Within this method, state 1 is entered from state 43 when the lookahead there is a
            // REGULAR_ID and the decision opens with "subpartition". Its table matches state 0's.
            // For example, a following SQL92_RESERVED_FETCH gives CHAR_STRING_F's value as the
            // next state, and a second REGULAR_ID gives 4.
            case 1 : 
                int LA234_1 = input.LA(1);

                int index234_1 = input.Index;
                input.Rewind();
                s = -1;
                // Only the local names differ from state 0: the same saved-position, rewind, test
                // and seek sequence is applied to the token read into LA234_1.
                if ( (LA234_1 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = F; 
                }

                else if ( (LA234_1 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 4; 
                }

                else if ( (LA234_1 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 5; 
                }

                else if ( (LA234_1 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 6; 
                }

                else if ( (LA234_1 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 7; 
                }

                else if ( (LA234_1 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 8; 
                }

                else if ( (LA234_1 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 9; 
                }

                else if ( (LA234_1 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = B; 
                }

                else if ( (LA234_1 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BAD; 
                }

                else if ( (LA234_1 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BINDVAR_QUESTION_MARK; 
                }

                else if ( (LA234_1 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BIT_STRING_LIT; 
                }

                else if ( (LA234_1 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = C; 
                }

                else if ( (LA234_1 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CARRET_OPERATOR_PART; 
                }

                else if ( (LA234_1 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING; 
                }

                else if ( (LA234_1 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_F; 
                }

                input.Seek(index234_1);
                if ( s >= 0 ) return s;
                break;

            // State 2 is the one target in this method reached without the text test: state 43
            // sends a T__222 token here directly. Leaving state 2 still requires the decision to
            // open with "subpartition". PERIOD gives EXACT_NUM_LIT's value, SQL92_RESERVED_VALUES
            // gives CHAR_STRING_PERL's value, and any other token fails.
            case 2 : 
                int LA234_2 = input.LA(1);

                int index234_2 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_2 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    // In the two-way states PERIOD always leads to EXACT_NUM_LIT's value, while
                    // the fifteen-way states send PERIOD to F's value. The same token type
                    // therefore leads to different states depending on where prediction stands.
                    s = EXACT_NUM_LIT; 
                }

                else if ( (LA234_2 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    // Every two-way state sends SQL92_RESERVED_VALUES to CHAR_STRING_PERL's value.
                    // State 26 is the only wider table that does the same.
                    s = CHAR_STRING_PERL; 
                }

                input.Seek(index234_2);
                if ( s >= 0 ) return s;
                break;

            // Among the transitions in this method, only state 26 leads here, on INTRODUCER. State
            // 3 accepts the same fourteen identifier and keyword types as the fifteen-way states
            // but sends each to its own target, from CHAR_STRING_PERL_F's value through
            // EQUALS_OP's. It has no PERIOD branch, so a PERIOD here always ends in failure.
            case 3 : 
                int LA234_3 = input.LA(1);

                int index234_3 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_3 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    // A REGULAR_ID here leads to CHAR_STRING_PERL_F's value rather than to 4. An
                    // identifier that follows INTRODUCER is therefore tracked on a separate path
                    // from an identifier seen in state 0.
                    s = CHAR_STRING_PERL_F; 
                }

                else if ( (LA234_3 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = COLON; 
                }

                else if ( (LA234_3 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = COMMA; 
                }

                else if ( (LA234_3 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = COMMENT; 
                }

                else if ( (LA234_3 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = D; 
                }

                else if ( (LA234_3 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    // The target is the value of the constant DELIMITED_ID, used purely as a state
                    // number. The lookahead being matched on this branch is SQL92_RESERVED_PRIOR,
                    // not a DELIMITED_ID token.
                    s = DELIMITED_ID; 
                }

                else if ( (LA234_3 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = DELIMITED_ID_F; 
                }

                else if ( (LA234_3 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = DOLLAR_SIGN; 
                }

                else if ( (LA234_3 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = DOUBLE_ASTERISK; 
                }

                else if ( (LA234_3 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = DOUBLE_AT_SIGN; 
                }

                else if ( (LA234_3 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = DOUBLE_PERIOD; 
                }

                else if ( (LA234_3 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = DQUOTE; 
                }

                else if ( (LA234_3 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = E; 
                }

                else if ( (LA234_3 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    // SQL92_RESERVED_FETCH closes the chain here as in every wide table, but it
                    // leads to EQUALS_OP's value instead of CHAR_STRING_F's value or P's value.
                    // Each wide table has its own set of fourteen targets.
                    s = EQUALS_OP; 
                }

                // Restores the lookahead position whether or not any of the fourteen branches
                // matched. This keeps state 3 consistent with every other case.
                input.Seek(index234_3);
                if ( s >= 0 ) return s;
                break;

            // State 4 is reached on REGULAR_ID from the fifteen-way states. It tests VALUES before
            // PERIOD, the reverse of state 2, but the branches require different types, so the
            // order changes nothing. Trace: the decision opens "subpartition", state 43 sees
            // REGULAR_ID and gives 1, state 1 sees REGULAR_ID and gives 4, and state 4 sees
            // SQL92_RESERVED_VALUES and gives CHAR_STRING_PERL's value.
            case 4 : 
                int LA234_4 = input.LA(1);

                int index234_4 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_4 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    // For CHAR_STRING_PERL's value to be returned, both conditions must hold at
                    // once: the lookahead one token past the identifier is SQL92_RESERVED_VALUES,
                    // and the decision's first token passes the "subpartition" test.
                    s = CHAR_STRING_PERL; 
                }

                else if ( (LA234_4 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = EXACT_NUM_LIT; 
                }

                input.Seek(index234_4);
                if ( s >= 0 ) return s;
                break;

            // State 5 is the DELIMITED_ID counterpart of state 4, with the same two exits. Trace:
            // state 0 sees DELIMITED_ID and gives 5; if the next token is PERIOD, state 5 gives
            // EXACT_NUM_LIT's value; if it is a REGULAR_ID instead, s stays -1 and prediction
            // fails.
            case 5 : 
                int LA234_5 = input.LA(1);

                int index234_5 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_5 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_PERL; 
                }

                else if ( (LA234_5 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = EXACT_NUM_LIT; 
                }

                input.Seek(index234_5);
                if ( s >= 0 ) return s;
                break;

            // State 6 is reached on SQL92_RESERVED_EXISTS and is the only state here that accepts
            // LEFT_PAREN. REGULAR_ID leads to EXCEPTION_KEYWORD's value and LEFT_PAREN to
            // EXCLAMATION_OPERATOR_PART's value. A PERIOD, VALUES, DELIMITED_ID or any keyword
            // fails.
            case 6 : 
                int LA234_6 = input.LA(1);

                int index234_6 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_6 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = EXCEPTION_KEYWORD; 
                }

                else if ( (LA234_6 == LEFT_PAREN) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    // Like every other branch except state 43's T__222, this one requires the
                    // "subpartition" test as well. A LEFT_PAREN alone is not enough to continue.
                    s = EXCLAMATION_OPERATOR_PART; 
                }

                input.Seek(index234_6);
                if ( s >= 0 ) return s;
                break;

            // State 7 is reached on SQL92_RESERVED_DELETE and repeats state 0's table. Trace:
            // state 0 sees DELETE and gives 7; state 7 sees DELETE again and gives 7; state 7 then
            // sees REGULAR_ID and gives 4, where only VALUES or PERIOD may follow.
            case 7 : 
                int LA234_7 = input.LA(1);

                int index234_7 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_7 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = F; 
                }

                else if ( (LA234_7 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 4; 
                }

                else if ( (LA234_7 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 5; 
                }

                else if ( (LA234_7 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 6; 
                }

                else if ( (LA234_7 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    // This is the self-transition: another SQL92_RESERVED_DELETE returns 7, the
                    // state being left. The DFA still moves one token forward, so the loop ends as
                    // soon as a different token type appears.
                    s = 7; 
                }

                else if ( (LA234_7 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 8; 
                }

                else if ( (LA234_7 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 9; 
                }

                else if ( (LA234_7 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = B; 
                }

                else if ( (LA234_7 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BAD; 
                }

                else if ( (LA234_7 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BINDVAR_QUESTION_MARK; 
                }

                else if ( (LA234_7 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BIT_STRING_LIT; 
                }

                else if ( (LA234_7 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = C; 
                }

                else if ( (LA234_7 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CARRET_OPERATOR_PART; 
                }

                else if ( (LA234_7 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING; 
                }

                else if ( (LA234_7 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_F; 
                }

                input.Seek(index234_7);
                if ( s >= 0 ) return s;
                break;

            // State 8 is reached on SQL92_RESERVED_CURSOR. Example: a CURSOR followed by a PERIOD
            // goes from state 0 to 8, then from 8 to F's value. A CURSOR followed by
            // SQL92_RESERVED_VALUES fails in state 8, because this table has no VALUES branch.
            case 8 : 
                int LA234_8 = input.LA(1);

                int index234_8 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_8 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = F; 
                }

                else if ( (LA234_8 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 4; 
                }

                else if ( (LA234_8 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 5; 
                }

                else if ( (LA234_8 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 6; 
                }

                else if ( (LA234_8 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 7; 
                }

                else if ( (LA234_8 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    // CURSOR loops back to state 8 itself, just as DELETE loops in state 7.
                    // Repeated CURSOR tokens keep prediction here without any new state.
                    s = 8; 
                }

                else if ( (LA234_8 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 9; 
                }

                else if ( (LA234_8 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = B; 
                }

                else if ( (LA234_8 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BAD; 
                }

                else if ( (LA234_8 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BINDVAR_QUESTION_MARK; 
                }

                else if ( (LA234_8 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BIT_STRING_LIT; 
                }

                else if ( (LA234_8 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = C; 
                }

                else if ( (LA234_8 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CARRET_OPERATOR_PART; 
                }

                else if ( (LA234_8 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING; 
                }

                else if ( (LA234_8 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_F; 
                }

                input.Seek(index234_8);
                if ( s >= 0 ) return s;
                break;

            // State 9 is reached on SQL92_RESERVED_PRIOR. Its transitions match state 0's, but
            // PERIOD is tested last. Trace: PRIOR, PRIOR, DELIMITED_ID takes prediction from 0 to
            // 9, from 9 to 9, then to 5.
            case 9 : 
                int LA234_9 = input.LA(1);

                int index234_9 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_9 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 4; 
                }

                else if ( (LA234_9 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 5; 
                }

                else if ( (LA234_9 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 6; 
                }

                else if ( (LA234_9 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 7; 
                }

                else if ( (LA234_9 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 8; 
                }

                else if ( (LA234_9 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 9; 
                }

                else if ( (LA234_9 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = B; 
                }

                else if ( (LA234_9 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BAD; 
                }

                else if ( (LA234_9 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BINDVAR_QUESTION_MARK; 
                }

                else if ( (LA234_9 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BIT_STRING_LIT; 
                }

                else if ( (LA234_9 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = C; 
                }

                else if ( (LA234_9 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CARRET_OPERATOR_PART; 
                }

                else if ( (LA234_9 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING; 
                }

                else if ( (LA234_9 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_F; 
                }

                else if ( (LA234_9 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    // PERIOD sits at the end of the chain here rather than the start. Because each
                    // branch names a distinct token type, this reordering cannot alter which state
                    // a given token leads to.
                    s = F; 
                }

                // Restores the position after the fifteen possible tests. If none matched, the
                // stream is left as the DFA had it before this state was considered.
                input.Seek(index234_9);
                if ( s >= 0 ) return s;
                break;

            // State 10 uses the PERIOD-last version of the fifteen-way table. Example: with a
            // decision that opens "subpartition", a PLSQL_RESERVED_LOCK here returns B's value. An
            // SQL92_RESERVED_VALUES fails, because only state 26 among the wide tables has a
            // VALUES branch.
            case 10 : 
                int LA234_10 = input.LA(1);

                int index234_10 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_10 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 4; 
                }

                else if ( (LA234_10 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 5; 
                }

                else if ( (LA234_10 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 6; 
                }

                else if ( (LA234_10 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 7; 
                }

                else if ( (LA234_10 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 8; 
                }

                else if ( (LA234_10 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 9; 
                }

                else if ( (LA234_10 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    // LOCK leads to B's value in every fifteen-way state. In states 3, 32 and 34
                    // the same type leads to DELIMITED_ID_F's, MODEL_KEYWORD's and
                    // HEX_STRING_LIT's values respectively.
                    s = B; 
                }

                else if ( (LA234_10 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BAD; 
                }

                else if ( (LA234_10 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BINDVAR_QUESTION_MARK; 
                }

                else if ( (LA234_10 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BIT_STRING_LIT; 
                }

                else if ( (LA234_10 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = C; 
                }

                else if ( (LA234_10 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CARRET_OPERATOR_PART; 
                }

                else if ( (LA234_10 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING; 
                }

                else if ( (LA234_10 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_F; 
                }

                else if ( (LA234_10 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = F; 
                }

                input.Seek(index234_10);
                if ( s >= 0 ) return s;
                break;

            // State 11 has the same transitions as state 10. Example: SQL92_RESERVED_CURRENT gives
            // BAD's value and SQL92_RESERVED_TRUE gives BINDVAR_QUESTION_MARK's value, provided
            // the decision's first token matches "subpartition"; otherwise every branch fails and
            // the exception path follows.
            case 11 : 
                int LA234_11 = input.LA(1);

                int index234_11 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_11 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 4; 
                }

                else if ( (LA234_11 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 5; 
                }

                else if ( (LA234_11 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 6; 
                }

                else if ( (LA234_11 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 7; 
                }

                else if ( (LA234_11 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 8; 
                }

                else if ( (LA234_11 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 9; 
                }

                else if ( (LA234_11 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = B; 
                }

                else if ( (LA234_11 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    // CURRENT leads to BAD's value in every fifteen-way state. The constant's name
                    // has no bearing on the transition; only its integer value is returned.
                    s = BAD; 
                }

                else if ( (LA234_11 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BINDVAR_QUESTION_MARK; 
                }

                else if ( (LA234_11 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BIT_STRING_LIT; 
                }

                else if ( (LA234_11 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = C; 
                }

                else if ( (LA234_11 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CARRET_OPERATOR_PART; 
                }

                else if ( (LA234_11 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING; 
                }

                else if ( (LA234_11 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_F; 
                }

                else if ( (LA234_11 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = F; 
                }

                input.Seek(index234_11);
                if ( s >= 0 ) return s;
                break;

            // State 12 has the same table as states 10 and 11. Example: SQL92_RESERVED_FALSE gives
            // BIT_STRING_LIT's value and SQL92_RESERVED_EXCEPTION gives C's value. INTRODUCER and
            // LEFT_PAREN both fail here, since only states 26 and 6 handle them.
            case 12 : 
                int LA234_12 = input.LA(1);

                int index234_12 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_12 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 4; 
                }

                else if ( (LA234_12 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 5; 
                }

                else if ( (LA234_12 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 6; 
                }

                else if ( (LA234_12 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 7; 
                }

                else if ( (LA234_12 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 8; 
                }

                else if ( (LA234_12 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 9; 
                }

                else if ( (LA234_12 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = B; 
                }

                else if ( (LA234_12 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BAD; 
                }

                else if ( (LA234_12 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BINDVAR_QUESTION_MARK; 
                }

                else if ( (LA234_12 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BIT_STRING_LIT; 
                }

                else if ( (LA234_12 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = C; 
                }

                else if ( (LA234_12 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CARRET_OPERATOR_PART; 
                }

                else if ( (LA234_12 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING; 
                }

                else if ( (LA234_12 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_F; 
                }

                else if ( (LA234_12 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = F; 
                }

                input.Seek(index234_12);
                if ( s >= 0 ) return s;
                break;

            // State 13 is a two-way state with PERIOD tested first. Example: decision opens
            // "subpartition" and the current token is PERIOD, giving EXACT_NUM_LIT's value. If the
            // current token is REGULAR_ID instead, s stays -1 and, outside backtracking, a
            // NoViableAltException is thrown naming state 13.
            case 13 : 
                int LA234_13 = input.LA(1);

                int index234_13 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_13 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = EXACT_NUM_LIT; 
                }

                else if ( (LA234_13 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_PERL; 
                }

                input.Seek(index234_13);
                if ( s >= 0 ) return s;
                break;

            // State 14 offers the same two exits as state 13. The saved index and the Seek below
            // matter here as much as in the wide states: even though this state checks only two
            // types, the rewind still moves the stream to the decision's first token.
            case 14 : 
                int LA234_14 = input.LA(1);

                int index234_14 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_14 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = EXACT_NUM_LIT; 
                }

                else if ( (LA234_14 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_PERL; 
                }

                input.Seek(index234_14);
                if ( s >= 0 ) return s;
                break;

            // State 15 tests VALUES before PERIOD, like state 4. A VALUES lookahead gives
            // CHAR_STRING_PERL's value; a PERIOD gives EXACT_NUM_LIT's value; every other type,
            // including the EXISTS and DELETE accepted elsewhere, ends with s = -1.
            case 15 : 
                int LA234_15 = input.LA(1);

                int index234_15 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_15 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_PERL; 
                }

                else if ( (LA234_15 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = EXACT_NUM_LIT; 
                }

                input.Seek(index234_15);
                if ( s >= 0 ) return s;
                break;

            // State 16 repeats the PERIOD-last fifteen-way table. Example:
            // PLSQL_NON_RESERVED_PIVOT gives CARRET_OPERATOR_PART's value and
            // PLSQL_NON_RESERVED_UNPIVOT gives CHAR_STRING's value. This differs from state 32,
            // where the same two types lead to NOT_EQUAL_OP's and O's values.
            case 16 : 
                int LA234_16 = input.LA(1);

                int index234_16 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_16 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 4; 
                }

                else if ( (LA234_16 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 5; 
                }

                else if ( (LA234_16 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 6; 
                }

                else if ( (LA234_16 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 7; 
                }

                else if ( (LA234_16 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 8; 
                }

                else if ( (LA234_16 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 9; 
                }

                else if ( (LA234_16 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = B; 
                }

                else if ( (LA234_16 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BAD; 
                }

                else if ( (LA234_16 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BINDVAR_QUESTION_MARK; 
                }

                else if ( (LA234_16 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BIT_STRING_LIT; 
                }

                else if ( (LA234_16 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = C; 
                }

                else if ( (LA234_16 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CARRET_OPERATOR_PART; 
                }

                else if ( (LA234_16 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING; 
                }

                else if ( (LA234_16 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_F; 
                }

                else if ( (LA234_16 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = F; 
                }

                input.Seek(index234_16);
                if ( s >= 0 ) return s;
                break;

            // State 17 is another two-way state with VALUES first. The result depends on two
            // tokens: LA234_17 at the current depth, and the decision's first token read through
            // LT(1) after the rewind. Both must fit for either branch to return.
            case 17 : 
                int LA234_17 = input.LA(1);

                int index234_17 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_17 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_PERL; 
                }

                else if ( (LA234_17 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = EXACT_NUM_LIT; 
                }

                input.Seek(index234_17);
                if ( s >= 0 ) return s;
                break;

            // State 18 mirrors state 13, with PERIOD first. Example: if the decision's first token
            // does not match "subpartition", even a PERIOD here leaves s at -1, so prediction
            // fails regardless of the lookahead type.
            case 18 : 
                int LA234_18 = input.LA(1);

                int index234_18 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_18 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = EXACT_NUM_LIT; 
                }

                else if ( (LA234_18 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_PERL; 
                }

                input.Seek(index234_18);
                if ( s >= 0 ) return s;
                break;

            // State 19 uses the fifteen-way table with PERIOD first, the same as state 0. Trace:
            // SQL92_RESERVED_EXISTS gives 6; there a LEFT_PAREN gives EXCLAMATION_OPERATOR_PART's
            // value.
            case 19 : 
                int LA234_19 = input.LA(1);

                int index234_19 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_19 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = F; 
                }

                else if ( (LA234_19 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 4; 
                }

                else if ( (LA234_19 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 5; 
                }

                else if ( (LA234_19 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 6; 
                }

                else if ( (LA234_19 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 7; 
                }

                else if ( (LA234_19 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 8; 
                }

                else if ( (LA234_19 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 9; 
                }

                else if ( (LA234_19 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = B; 
                }

                else if ( (LA234_19 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BAD; 
                }

                else if ( (LA234_19 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    // TRUE leads to BINDVAR_QUESTION_MARK's value here and in every other
                    // fifteen-way state. In state 34 the same type leads to INTRODUCER's value.
                    s = BINDVAR_QUESTION_MARK; 
                }

                else if ( (LA234_19 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BIT_STRING_LIT; 
                }

                else if ( (LA234_19 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = C; 
                }

                else if ( (LA234_19 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CARRET_OPERATOR_PART; 
                }

                else if ( (LA234_19 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING; 
                }

                else if ( (LA234_19 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_F; 
                }

                input.Seek(index234_19);
                if ( s >= 0 ) return s;
                break;

            // State 20 is a two-way state with PERIOD first. Example: SQL92_RESERVED_VALUES gives
            // CHAR_STRING_PERL's value, the same target that state 26 reaches on VALUES, so both
            // paths continue from a common state.
            case 20 : 
                int LA234_20 = input.LA(1);

                int index234_20 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_20 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = EXACT_NUM_LIT; 
                }

                else if ( (LA234_20 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_PERL; 
                }

                input.Seek(index234_20);
                if ( s >= 0 ) return s;
                break;

            // State 21 is a two-way state with VALUES first. After Seek, the stream is back at the
            // depth where LA234_21 was read, so the DFA's next step after a match reads the token
            // that follows this one.
            case 21 : 
                int LA234_21 = input.LA(1);

                int index234_21 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_21 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_PERL; 
                }

                else if ( (LA234_21 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = EXACT_NUM_LIT; 
                }

                input.Seek(index234_21);
                if ( s >= 0 ) return s;
                break;

            // State 22 has the PERIOD-last fifteen-way table. Example: SQL92_RESERVED_FETCH gives
            // CHAR_STRING_F's value. A second FETCH would then depend on that state's own table,
            // not on this one.
            case 22 : 
                int LA234_22 = input.LA(1);

                int index234_22 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_22 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 4; 
                }

                else if ( (LA234_22 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 5; 
                }

                else if ( (LA234_22 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 6; 
                }

                else if ( (LA234_22 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 7; 
                }

                else if ( (LA234_22 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 8; 
                }

                else if ( (LA234_22 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 9; 
                }

                else if ( (LA234_22 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = B; 
                }

                else if ( (LA234_22 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BAD; 
                }

                else if ( (LA234_22 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BINDVAR_QUESTION_MARK; 
                }

                else if ( (LA234_22 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BIT_STRING_LIT; 
                }

                else if ( (LA234_22 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = C; 
                }

                else if ( (LA234_22 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CARRET_OPERATOR_PART; 
                }

                else if ( (LA234_22 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING; 
                }

                else if ( (LA234_22 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_F; 
                }

                else if ( (LA234_22 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = F; 
                }

                input.Seek(index234_22);
                if ( s >= 0 ) return s;
                break;

            // State 23 tests VALUES before PERIOD. Swapping the two branches would make no
            // difference, because LA234_23 can equal only one of the two types.
            case 23 : 
                int LA234_23 = input.LA(1);

                int index234_23 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_23 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_PERL; 
                }

                else if ( (LA234_23 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = EXACT_NUM_LIT; 
                }

                input.Seek(index234_23);
                if ( s >= 0 ) return s;
                break;

            // State 24 matches state 0 exactly. Example: SQL92_RESERVED_PRIOR leads to 9. From
            // there a PERIOD gives F's value, just as it would have here, since state 9 has the
            // same transitions.
            case 24 : 
                int LA234_24 = input.LA(1);

                int index234_24 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_24 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = F; 
                }

                else if ( (LA234_24 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 4; 
                }

                else if ( (LA234_24 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 5; 
                }

                else if ( (LA234_24 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 6; 
                }

                else if ( (LA234_24 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 7; 
                }

                else if ( (LA234_24 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 8; 
                }

                else if ( (LA234_24 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 9; 
                }

                else if ( (LA234_24 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = B; 
                }

                else if ( (LA234_24 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BAD; 
                }

                else if ( (LA234_24 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BINDVAR_QUESTION_MARK; 
                }

                else if ( (LA234_24 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BIT_STRING_LIT; 
                }

                else if ( (LA234_24 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = C; 
                }

                else if ( (LA234_24 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CARRET_OPERATOR_PART; 
                }

                else if ( (LA234_24 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING; 
                }

                else if ( (LA234_24 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_F; 
                }

                input.Seek(index234_24);
                if ( s >= 0 ) return s;
                break;

            // State 25 matches state 0 exactly. Example: DELETE, CURSOR, REGULAR_ID moves
            // prediction from 25 to 7, then from 7 to 8, then from 8 to 4, because states 7 and 8
            // repeat this same table.
            case 25 : 
                int LA234_25 = input.LA(1);

                int index234_25 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_25 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = F; 
                }

                else if ( (LA234_25 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 4; 
                }

                else if ( (LA234_25 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 5; 
                }

                else if ( (LA234_25 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 6; 
                }

                else if ( (LA234_25 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 7; 
                }

                else if ( (LA234_25 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 8; 
                }

                else if ( (LA234_25 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 9; 
                }

                else if ( (LA234_25 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = B; 
                }

                else if ( (LA234_25 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BAD; 
                }

                else if ( (LA234_25 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BINDVAR_QUESTION_MARK; 
                }

                else if ( (LA234_25 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BIT_STRING_LIT; 
                }

                else if ( (LA234_25 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = C; 
                }

                else if ( (LA234_25 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CARRET_OPERATOR_PART; 
                }

                else if ( (LA234_25 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING; 
                }

                else if ( (LA234_25 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_F; 
                }

                input.Seek(index234_25);
                if ( s >= 0 ) return s;
                break;

            // State 26 is the widest table here. INTRODUCER leads to 3; the fourteen identifier
            // and keyword types lead to the same targets as in state 0; and SQL92_RESERVED_VALUES
            // leads to CHAR_STRING_PERL's value. There is no PERIOD branch, so a PERIOD fails in
            // this state.
            case 26 : 
                int LA234_26 = input.LA(1);

                int index234_26 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_26 == INTRODUCER) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    // This is the only transition in the method into state 3. That state assigns
                    // every identifier and keyword its own target, separate from those reached
                    // from state 0.
                    s = 3; 
                }

                else if ( (LA234_26 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 4; 
                }

                else if ( (LA234_26 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 5; 
                }

                else if ( (LA234_26 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 6; 
                }

                else if ( (LA234_26 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 7; 
                }

                else if ( (LA234_26 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 8; 
                }

                else if ( (LA234_26 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 9; 
                }

                else if ( (LA234_26 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = B; 
                }

                else if ( (LA234_26 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BAD; 
                }

                else if ( (LA234_26 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BINDVAR_QUESTION_MARK; 
                }

                else if ( (LA234_26 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BIT_STRING_LIT; 
                }

                else if ( (LA234_26 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = C; 
                }

                else if ( (LA234_26 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CARRET_OPERATOR_PART; 
                }

                else if ( (LA234_26 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING; 
                }

                else if ( (LA234_26 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_F; 
                }

                else if ( (LA234_26 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    // The VALUES branch comes after FETCH and is unique among the wide tables. An
                    // SQL92_RESERVED_VALUES right here jumps straight to the same state that
                    // states 2 and 4 reach only after one more token.
                    s = CHAR_STRING_PERL; 
                }

                input.Seek(index234_26);
                if ( s >= 0 ) return s;
                break;

            // State 27 is a two-way state with PERIOD first. Example: PERIOD gives EXACT_NUM_LIT's
            // value; VALUES gives CHAR_STRING_PERL's value; LEFT_PAREN fails, since only state 6
            // accepts it.
            case 27 : 
                int LA234_27 = input.LA(1);

                int index234_27 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_27 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = EXACT_NUM_LIT; 
                }

                else if ( (LA234_27 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_PERL; 
                }

                input.Seek(index234_27);
                if ( s >= 0 ) return s;
                break;

            // State 28 repeats state 0's table. Example: PLSQL_NON_RESERVED_UNPIVOT gives
            // CHAR_STRING's value, while in state 3 the same type gives E's value and in state 34
            // LEFT_BRACE's value.
            case 28 : 
                int LA234_28 = input.LA(1);

                int index234_28 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_28 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = F; 
                }

                else if ( (LA234_28 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 4; 
                }

                else if ( (LA234_28 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 5; 
                }

                else if ( (LA234_28 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 6; 
                }

                else if ( (LA234_28 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 7; 
                }

                else if ( (LA234_28 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 8; 
                }

                else if ( (LA234_28 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 9; 
                }

                else if ( (LA234_28 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = B; 
                }

                else if ( (LA234_28 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BAD; 
                }

                else if ( (LA234_28 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BINDVAR_QUESTION_MARK; 
                }

                else if ( (LA234_28 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BIT_STRING_LIT; 
                }

                else if ( (LA234_28 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = C; 
                }

                else if ( (LA234_28 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CARRET_OPERATOR_PART; 
                }

                else if ( (LA234_28 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING; 
                }

                else if ( (LA234_28 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_F; 
                }

                input.Seek(index234_28);
                if ( s >= 0 ) return s;
                break;

            // State 29 is a two-way state with PERIOD first. Because each call rewinds and then
            // seeks back, the stream state on return matches the state on entry, whether the
            // result is a target or -1.
            case 29 : 
                int LA234_29 = input.LA(1);

                int index234_29 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_29 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = EXACT_NUM_LIT; 
                }

                else if ( (LA234_29 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_PERL; 
                }

                input.Seek(index234_29);
                if ( s >= 0 ) return s;
                break;

            // State 30 is a two-way state with VALUES first. A DELIMITED_ID here fails even though
            // states 0 and 1 accept it, since this table accepts only SQL92_RESERVED_VALUES and
            // PERIOD.
            case 30 : 
                int LA234_30 = input.LA(1);

                int index234_30 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_30 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_PERL; 
                }

                else if ( (LA234_30 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = EXACT_NUM_LIT; 
                }

                input.Seek(index234_30);
                if ( s >= 0 ) return s;
                break;

            // State 31 has the same two exits, with PERIOD first. Example: decision opens
            // "subpartition", lookahead PERIOD, result EXACT_NUM_LIT's value; the DFA then
            // continues one token further on.
            case 31 : 
                int LA234_31 = input.LA(1);

                int index234_31 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_31 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = EXACT_NUM_LIT; 
                }

                else if ( (LA234_31 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_PERL; 
                }

                input.Seek(index234_31);
                if ( s >= 0 ) return s;
                break;

            // State 32 accepts the fourteen identifier and keyword types but sends each to its own
            // target: REGULAR_ID to LEFT_PAREN's value, DELIMITED_ID to LESS_THAN_OP's, and so on
            // through FETCH to P's. It has no PERIOD or VALUES branch, so either token fails here.
            case 32 : 
                int LA234_32 = input.LA(1);

                int index234_32 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_32 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    // The value of LEFT_PAREN is returned as a state number here, for a REGULAR_ID
                    // lookahead. This branch does not look for a parenthesis token.
                    s = LEFT_PAREN; 
                }

                else if ( (LA234_32 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = LESS_THAN_OP; 
                }

                else if ( (LA234_32 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = LESS_THAN_OR_EQUALS_OP; 
                }

                else if ( (LA234_32 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = M; 
                }

                else if ( (LA234_32 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = MINUS_SIGN; 
                }

                else if ( (LA234_32 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = MLCOMMENT_F; 
                }

                else if ( (LA234_32 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = MODEL_KEYWORD; 
                }

                else if ( (LA234_32 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    // SQL92_RESERVED_CURRENT leads to N's value in this state, while the
                    // fifteen-way states send it to BAD's value. The mapping from type to target
                    // is specific to each state.
                    s = N; 
                }

                else if ( (LA234_32 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = NATIONAL_CHAR_STRING_LIT; 
                }

                else if ( (LA234_32 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = NATIONAL_CHAR_STRING_LIT_F; 
                }

                else if ( (LA234_32 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = NEWLINE; 
                }

                else if ( (LA234_32 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = NOT_EQUAL_OP; 
                }

                else if ( (LA234_32 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = O; 
                }

                else if ( (LA234_32 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    // The chain ends with FETCH leading to P's value. Any type not listed, or any
                    // decision whose first token fails the "subpartition" test, leaves s at -1.
                    s = P; 
                }

                input.Seek(index234_32);
                if ( s >= 0 ) return s;
                break;

            // State 33 is a two-way state with VALUES first. Example: if the current token is
            // SQL92_RESERVED_EXISTS, no branch fits; during backtracking the method then sets
            // state.failed and returns -1 rather than throwing.
            case 33 : 
                int LA234_33 = input.LA(1);

                int index234_33 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_33 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_PERL; 
                }

                else if ( (LA234_33 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = EXACT_NUM_LIT; 
                }

                input.Seek(index234_33);
                if ( s >= 0 ) return s;
                break;

            // State 34 is the third distinct wide table, alongside states 3 and 32. REGULAR_ID
            // leads to FOR_NOTATION's value, DELIMITED_ID to G's, and so on, with FETCH leading to
            // LEFT_BRACKET's. As in states 3 and 32, there is no PERIOD or VALUES branch.
            case 34 : 
                int LA234_34 = input.LA(1);

                int index234_34 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_34 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = FOR_NOTATION; 
                }

                else if ( (LA234_34 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = G; 
                }

                else if ( (LA234_34 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = GREATER_THAN_OP; 
                }

                else if ( (LA234_34 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = GREATER_THAN_OR_EQUALS_OP; 
                }

                else if ( (LA234_34 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = H; 
                }

                else if ( (LA234_34 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = HASH_SIGN; 
                }

                else if ( (LA234_34 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = HEX_STRING_LIT; 
                }

                else if ( (LA234_34 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = I; 
                }

                else if ( (LA234_34 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    // SQL92_RESERVED_TRUE leads to INTRODUCER's value as a state number. This is
                    // unrelated to state 26's test for an INTRODUCER token, which compares the
                    // lookahead type rather than returning the constant.
                    s = INTRODUCER; 
                }

                else if ( (LA234_34 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = J; 
                }

                else if ( (LA234_34 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = K; 
                }

                else if ( (LA234_34 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = L; 
                }

                else if ( (LA234_34 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = LEFT_BRACE; 
                }

                else if ( (LA234_34 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = LEFT_BRACKET; 
                }

                input.Seek(index234_34);
                if ( s >= 0 ) return s;
                break;

            // State 35 uses the PERIOD-last fifteen-way table. Example: SQL92_RESERVED_EXCEPTION
            // gives C's value, while in state 32 it gives NEWLINE's value and in state 34 K's
            // value.
            case 35 : 
                int LA234_35 = input.LA(1);

                int index234_35 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_35 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 4; 
                }

                else if ( (LA234_35 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 5; 
                }

                else if ( (LA234_35 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 6; 
                }

                else if ( (LA234_35 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 7; 
                }

                else if ( (LA234_35 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 8; 
                }

                else if ( (LA234_35 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 9; 
                }

                else if ( (LA234_35 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = B; 
                }

                else if ( (LA234_35 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BAD; 
                }

                else if ( (LA234_35 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BINDVAR_QUESTION_MARK; 
                }

                else if ( (LA234_35 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BIT_STRING_LIT; 
                }

                else if ( (LA234_35 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = C; 
                }

                else if ( (LA234_35 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CARRET_OPERATOR_PART; 
                }

                else if ( (LA234_35 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING; 
                }

                else if ( (LA234_35 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_F; 
                }

                else if ( (LA234_35 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = F; 
                }

                input.Seek(index234_35);
                if ( s >= 0 ) return s;
                break;

            // State 36 matches state 0. Example: REGULAR_ID then VALUES leads from 36 to 4, and
            // from 4 to CHAR_STRING_PERL's value, provided the decision's first token passes the
            // "subpartition" test on both calls.
            case 36 : 
                int LA234_36 = input.LA(1);

                int index234_36 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_36 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = F; 
                }

                else if ( (LA234_36 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 4; 
                }

                else if ( (LA234_36 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 5; 
                }

                else if ( (LA234_36 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 6; 
                }

                else if ( (LA234_36 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 7; 
                }

                else if ( (LA234_36 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 8; 
                }

                else if ( (LA234_36 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 9; 
                }

                else if ( (LA234_36 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = B; 
                }

                else if ( (LA234_36 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BAD; 
                }

                else if ( (LA234_36 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BINDVAR_QUESTION_MARK; 
                }

                else if ( (LA234_36 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BIT_STRING_LIT; 
                }

                else if ( (LA234_36 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = C; 
                }

                else if ( (LA234_36 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CARRET_OPERATOR_PART; 
                }

                else if ( (LA234_36 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING; 
                }

                else if ( (LA234_36 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_F; 
                }

                input.Seek(index234_36);
                if ( s >= 0 ) return s;
                break;

            // State 37 is a two-way state with VALUES first. The same predicate call is evaluated
            // after the type check in each branch, so for a lookahead that is neither VALUES nor
            // PERIOD the token text is never fetched.
            case 37 : 
                int LA234_37 = input.LA(1);

                int index234_37 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_37 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_PERL; 
                }

                else if ( (LA234_37 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = EXACT_NUM_LIT; 
                }

                input.Seek(index234_37);
                if ( s >= 0 ) return s;
                break;

            // State 38 is a two-way state with PERIOD first. Example: PERIOD gives EXACT_NUM_LIT's
            // value; a DELIMITED_ID fails, unlike in the fifteen-way states, where it leads to 5.
            case 38 : 
                int LA234_38 = input.LA(1);

                int index234_38 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_38 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = EXACT_NUM_LIT; 
                }

                else if ( (LA234_38 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_PERL; 
                }

                input.Seek(index234_38);
                if ( s >= 0 ) return s;
                break;

            // State 39 matches state 0. Example: SQL92_RESERVED_CURSOR gives 8; CURSOR again keeps
            // it at 8; PERIOD then gives F's value.
            case 39 : 
                int LA234_39 = input.LA(1);

                int index234_39 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_39 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = F; 
                }

                else if ( (LA234_39 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 4; 
                }

                else if ( (LA234_39 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 5; 
                }

                else if ( (LA234_39 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 6; 
                }

                else if ( (LA234_39 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 7; 
                }

                else if ( (LA234_39 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 8; 
                }

                else if ( (LA234_39 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 9; 
                }

                else if ( (LA234_39 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = B; 
                }

                else if ( (LA234_39 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BAD; 
                }

                else if ( (LA234_39 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BINDVAR_QUESTION_MARK; 
                }

                else if ( (LA234_39 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BIT_STRING_LIT; 
                }

                else if ( (LA234_39 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = C; 
                }

                else if ( (LA234_39 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CARRET_OPERATOR_PART; 
                }

                else if ( (LA234_39 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING; 
                }

                else if ( (LA234_39 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_F; 
                }

                input.Seek(index234_39);
                if ( s >= 0 ) return s;
                break;

            // State 40 matches state 0. Example: PLSQL_NON_RESERVED_PIVOT gives
            // CARRET_OPERATOR_PART's value. An INTRODUCER here fails, because only state 26 has an
            // INTRODUCER branch.
            case 40 : 
                int LA234_40 = input.LA(1);

                int index234_40 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_40 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = F; 
                }

                else if ( (LA234_40 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 4; 
                }

                else if ( (LA234_40 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 5; 
                }

                else if ( (LA234_40 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 6; 
                }

                else if ( (LA234_40 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 7; 
                }

                else if ( (LA234_40 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 8; 
                }

                else if ( (LA234_40 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 9; 
                }

                else if ( (LA234_40 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = B; 
                }

                else if ( (LA234_40 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BAD; 
                }

                else if ( (LA234_40 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BINDVAR_QUESTION_MARK; 
                }

                else if ( (LA234_40 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BIT_STRING_LIT; 
                }

                else if ( (LA234_40 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = C; 
                }

                else if ( (LA234_40 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CARRET_OPERATOR_PART; 
                }

                else if ( (LA234_40 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING; 
                }

                else if ( (LA234_40 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_F; 
                }

                input.Seek(index234_40);
                if ( s >= 0 ) return s;
                break;

            // State 41 matches state 0. Example: SQL92_RESERVED_EXISTS gives 6, where a REGULAR_ID
            // leads to EXCEPTION_KEYWORD's value; a further EXISTS in state 6 would fail.
            case 41 : 
                int LA234_41 = input.LA(1);

                int index234_41 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_41 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = F; 
                }

                else if ( (LA234_41 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 4; 
                }

                else if ( (LA234_41 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 5; 
                }

                else if ( (LA234_41 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 6; 
                }

                else if ( (LA234_41 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 7; 
                }

                else if ( (LA234_41 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 8; 
                }

                else if ( (LA234_41 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 9; 
                }

                else if ( (LA234_41 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = B; 
                }

                else if ( (LA234_41 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BAD; 
                }

                else if ( (LA234_41 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BINDVAR_QUESTION_MARK; 
                }

                else if ( (LA234_41 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BIT_STRING_LIT; 
                }

                else if ( (LA234_41 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = C; 
                }

                else if ( (LA234_41 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CARRET_OPERATOR_PART; 
                }

                else if ( (LA234_41 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING; 
                }

                else if ( (LA234_41 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_F; 
                }

                input.Seek(index234_41);
                if ( s >= 0 ) return s;
                break;

            // State 42 uses the PERIOD-last fifteen-way table. Example: DELIMITED_ID gives 5 and
            // then PERIOD gives EXACT_NUM_LIT's value. A PERIOD met here directly would instead
            // give F's value.
            case 42 : 
                int LA234_42 = input.LA(1);

                int index234_42 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_42 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 4; 
                }

                else if ( (LA234_42 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 5; 
                }

                else if ( (LA234_42 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 6; 
                }

                else if ( (LA234_42 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 7; 
                }

                else if ( (LA234_42 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 8; 
                }

                else if ( (LA234_42 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 9; 
                }

                else if ( (LA234_42 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = B; 
                }

                else if ( (LA234_42 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BAD; 
                }

                else if ( (LA234_42 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BINDVAR_QUESTION_MARK; 
                }

                else if ( (LA234_42 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BIT_STRING_LIT; 
                }

                else if ( (LA234_42 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = C; 
                }

                else if ( (LA234_42 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CARRET_OPERATOR_PART; 
                }

                else if ( (LA234_42 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING; 
                }

                else if ( (LA234_42 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_F; 
                }

                else if ( (LA234_42 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = F; 
                }

                input.Seek(index234_42);
                if ( s >= 0 ) return s;
                break;

            // State 43 is the entry into the "subpartition" path in this method. A REGULAR_ID
            // whose decision opens with "subpartition" leads to 1; a T__222 token leads to 2
            // without any text test. Every other lookahead fails.
            case 43 : 
                int LA234_43 = input.LA(1);

                int index234_43 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_43 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    // Together with the text test, the REGULAR_ID type check means the decision's
                    // opening word must both lex as REGULAR_ID somewhere on the path and match
                    // "subpartition". Only then does prediction reach state 1 and its fifteen-way
                    // table.
                    s = 1; 
                }

                else if ( (LA234_43 == T__222) )
                {
                    // This is the only branch in the method without the text test, so any T__222
                    // token reaches state 2. State 2 still applies the test when choosing between
                    // EXACT_NUM_LIT's value and CHAR_STRING_PERL's value.
                    s = 2; 
                }

                input.Seek(index234_43);
                if ( s >= 0 ) return s;
                break;

            // State 44 is a two-way state with PERIOD first. Example: decision opens
            // "subpartition", lookahead SQL92_RESERVED_VALUES, result CHAR_STRING_PERL's value.
            case 44 : 
                int LA234_44 = input.LA(1);

                int index234_44 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_44 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = EXACT_NUM_LIT; 
                }

                else if ( (LA234_44 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_PERL; 
                }

                input.Seek(index234_44);
                if ( s >= 0 ) return s;
                break;

            // State 45 is a two-way state with VALUES first. Example: lookahead PERIOD gives
            // EXACT_NUM_LIT's value. A REGULAR_ID leaves s at -1, and the exception then reports
            // state 45 through _s.
            case 45 : 
                int LA234_45 = input.LA(1);

                int index234_45 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_45 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_PERL; 
                }

                else if ( (LA234_45 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = EXACT_NUM_LIT; 
                }

                input.Seek(index234_45);
                if ( s >= 0 ) return s;
                break;

            // State 46 matches state 0. Example: FALSE gives BIT_STRING_LIT's value here, J's
            // value in state 34 and NATIONAL_CHAR_STRING_LIT_F's value in state 32. The same
            // keyword leads to three different states depending on where prediction stands.
            case 46 : 
                int LA234_46 = input.LA(1);

                int index234_46 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_46 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = F; 
                }

                else if ( (LA234_46 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 4; 
                }

                else if ( (LA234_46 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 5; 
                }

                else if ( (LA234_46 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 6; 
                }

                else if ( (LA234_46 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 7; 
                }

                else if ( (LA234_46 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 8; 
                }

                else if ( (LA234_46 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 9; 
                }

                else if ( (LA234_46 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = B; 
                }

                else if ( (LA234_46 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BAD; 
                }

                else if ( (LA234_46 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BINDVAR_QUESTION_MARK; 
                }

                else if ( (LA234_46 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BIT_STRING_LIT; 
                }

                else if ( (LA234_46 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = C; 
                }

                else if ( (LA234_46 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CARRET_OPERATOR_PART; 
                }

                else if ( (LA234_46 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING; 
                }

                else if ( (LA234_46 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_F; 
                }

                input.Seek(index234_46);
                if ( s >= 0 ) return s;
                break;

            // State 47 uses the PERIOD-last fifteen-way table. Example: SQL92_RESERVED_PRIOR gives
            // 9, which has the same table, so further PRIOR tokens stay in state 9.
            case 47 : 
                int LA234_47 = input.LA(1);

                int index234_47 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_47 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 4; 
                }

                else if ( (LA234_47 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 5; 
                }

                else if ( (LA234_47 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 6; 
                }

                else if ( (LA234_47 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 7; 
                }

                else if ( (LA234_47 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 8; 
                }

                else if ( (LA234_47 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 9; 
                }

                else if ( (LA234_47 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = B; 
                }

                else if ( (LA234_47 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BAD; 
                }

                else if ( (LA234_47 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BINDVAR_QUESTION_MARK; 
                }

                else if ( (LA234_47 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BIT_STRING_LIT; 
                }

                else if ( (LA234_47 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = C; 
                }

                else if ( (LA234_47 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CARRET_OPERATOR_PART; 
                }

                else if ( (LA234_47 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING; 
                }

                else if ( (LA234_47 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_F; 
                }

                else if ( (LA234_47 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = F; 
                }

                input.Seek(index234_47);
                if ( s >= 0 ) return s;
                break;

            // State 48 uses the PERIOD-last fifteen-way table. Example: REGULAR_ID gives 4; a
            // PERIOD after it gives EXACT_NUM_LIT's value, whereas a PERIOD right here gives F's
            // value.
            case 48 : 
                int LA234_48 = input.LA(1);

                int index234_48 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_48 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 4; 
                }

                else if ( (LA234_48 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 5; 
                }

                else if ( (LA234_48 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 6; 
                }

                else if ( (LA234_48 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 7; 
                }

                else if ( (LA234_48 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 8; 
                }

                else if ( (LA234_48 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 9; 
                }

                else if ( (LA234_48 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = B; 
                }

                else if ( (LA234_48 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BAD; 
                }

                else if ( (LA234_48 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BINDVAR_QUESTION_MARK; 
                }

                else if ( (LA234_48 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BIT_STRING_LIT; 
                }

                else if ( (LA234_48 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = C; 
                }

                else if ( (LA234_48 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CARRET_OPERATOR_PART; 
                }

                else if ( (LA234_48 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING; 
                }

                else if ( (LA234_48 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_F; 
                }

                else if ( (LA234_48 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = F; 
                }

                input.Seek(index234_48);
                if ( s >= 0 ) return s;
                break;

            // State 49 is a two-way state with PERIOD first. Its saved index and the Seek below
            // keep the DFA's position unchanged, so the caller's next read after a match sees the
            // token after this one.
            case 49 : 
                int LA234_49 = input.LA(1);

                int index234_49 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_49 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = EXACT_NUM_LIT; 
                }

                else if ( (LA234_49 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_PERL; 
                }

                input.Seek(index234_49);
                if ( s >= 0 ) return s;
                break;

            // State 50 is a two-way state with PERIOD first. Example: VALUES gives
            // CHAR_STRING_PERL's value; SQL92_RESERVED_FETCH fails here, though the wide tables
            // accept it.
            case 50 : 
                int LA234_50 = input.LA(1);

                int index234_50 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_50 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = EXACT_NUM_LIT; 
                }

                else if ( (LA234_50 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_PERL; 
                }

                input.Seek(index234_50);
                if ( s >= 0 ) return s;
                break;

            // State 51 matches state 0. Example: UNPIVOT gives CHAR_STRING's value and FETCH gives
            // CHAR_STRING_F's value; a LEFT_PAREN fails, since only state 6 accepts it.
            case 51 : 
                int LA234_51 = input.LA(1);

                int index234_51 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_51 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = F; 
                }

                else if ( (LA234_51 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 4; 
                }

                else if ( (LA234_51 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 5; 
                }

                else if ( (LA234_51 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 6; 
                }

                else if ( (LA234_51 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 7; 
                }

                else if ( (LA234_51 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 8; 
                }

                else if ( (LA234_51 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 9; 
                }

                else if ( (LA234_51 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = B; 
                }

                else if ( (LA234_51 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BAD; 
                }

                else if ( (LA234_51 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BINDVAR_QUESTION_MARK; 
                }

                else if ( (LA234_51 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BIT_STRING_LIT; 
                }

                else if ( (LA234_51 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = C; 
                }

                else if ( (LA234_51 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CARRET_OPERATOR_PART; 
                }

                else if ( (LA234_51 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING; 
                }

                else if ( (LA234_51 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_F; 
                }

                input.Seek(index234_51);
                if ( s >= 0 ) return s;
                break;

            // State 52 is a two-way state with VALUES first. A match requires the current token to
            // be VALUES or PERIOD and the decision's first token to pass the "subpartition" test;
            // either alone is not enough.
            case 52 : 
                int LA234_52 = input.LA(1);

                int index234_52 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_52 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_PERL; 
                }

                else if ( (LA234_52 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = EXACT_NUM_LIT; 
                }

                input.Seek(index234_52);
                if ( s >= 0 ) return s;
                break;

            // State 53 is a two-way state with PERIOD first. Example: with PERIOD as the lookahead
            // but a decision that does not open with "subpartition", s stays -1, and outside
            // backtracking a NoViableAltException for decision 234 follows.
            case 53 : 
                int LA234_53 = input.LA(1);

                int index234_53 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_53 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = EXACT_NUM_LIT; 
                }

                else if ( (LA234_53 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_PERL; 
                }

                input.Seek(index234_53);
                if ( s >= 0 ) return s;
                break;

            // State 54 is a two-way state with VALUES first. INTRODUCER and EXISTS both fail in
            // this state. The only ways forward are CHAR_STRING_PERL's value and EXACT_NUM_LIT's
            // value.
            case 54 : 
                int LA234_54 = input.LA(1);

                int index234_54 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_54 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_PERL; 
                }

                else if ( (LA234_54 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = EXACT_NUM_LIT; 
                }

                input.Seek(index234_54);
                if ( s >= 0 ) return s;
                break;

            // State 55 is a two-way state with VALUES first. Example: PERIOD gives EXACT_NUM_LIT's
            // value, the same target the fifteen-way states reach only after an identifier.
            case 55 : 
                int LA234_55 = input.LA(1);

                int index234_55 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_55 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_PERL; 
                }

                else if ( (LA234_55 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = EXACT_NUM_LIT; 
                }

                input.Seek(index234_55);
                if ( s >= 0 ) return s;
                break;

            // State 56 uses the PERIOD-last fifteen-way table. Example: PLSQL_RESERVED_LOCK gives
            // B's value, DELETE gives 7, and DELIMITED_ID gives 5.
            case 56 : 
                int LA234_56 = input.LA(1);

                int index234_56 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_56 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 4; 
                }

                else if ( (LA234_56 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 5; 
                }

                else if ( (LA234_56 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 6; 
                }

                else if ( (LA234_56 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 7; 
                }

                else if ( (LA234_56 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 8; 
                }

                else if ( (LA234_56 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 9; 
                }

                else if ( (LA234_56 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = B; 
                }

                else if ( (LA234_56 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BAD; 
                }

                else if ( (LA234_56 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BINDVAR_QUESTION_MARK; 
                }

                else if ( (LA234_56 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BIT_STRING_LIT; 
                }

                else if ( (LA234_56 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = C; 
                }

                else if ( (LA234_56 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CARRET_OPERATOR_PART; 
                }

                else if ( (LA234_56 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING; 
                }

                else if ( (LA234_56 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_F; 
                }

                else if ( (LA234_56 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = F; 
                }

                input.Seek(index234_56);
                if ( s >= 0 ) return s;
                break;

            // State 57 uses the PERIOD-last fifteen-way table. Example: SQL92_RESERVED_EXISTS
            // gives 6; there a LEFT_PAREN continues to EXCLAMATION_OPERATOR_PART's value.
            case 57 : 
                int LA234_57 = input.LA(1);

                int index234_57 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_57 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 4; 
                }

                else if ( (LA234_57 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 5; 
                }

                else if ( (LA234_57 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 6; 
                }

                else if ( (LA234_57 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 7; 
                }

                else if ( (LA234_57 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 8; 
                }

                else if ( (LA234_57 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 9; 
                }

                else if ( (LA234_57 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = B; 
                }

                else if ( (LA234_57 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BAD; 
                }

                else if ( (LA234_57 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BINDVAR_QUESTION_MARK; 
                }

                else if ( (LA234_57 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BIT_STRING_LIT; 
                }

                else if ( (LA234_57 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = C; 
                }

                else if ( (LA234_57 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CARRET_OPERATOR_PART; 
                }

                else if ( (LA234_57 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING; 
                }

                else if ( (LA234_57 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_F; 
                }

                else if ( (LA234_57 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = F; 
                }

                input.Seek(index234_57);
                if ( s >= 0 ) return s;
                break;

            // State 58 is a two-way state with PERIOD first. Example: VALUES gives
            // CHAR_STRING_PERL's value; REGULAR_ID or DELIMITED_ID both fail.
            case 58 : 
                int LA234_58 = input.LA(1);

                int index234_58 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_58 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = EXACT_NUM_LIT; 
                }

                else if ( (LA234_58 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_PERL; 
                }

                input.Seek(index234_58);
                if ( s >= 0 ) return s;
                break;

            // State 59 is a two-way state with VALUES first. Example: with the decision opening on
            // "subpartition", PERIOD gives EXACT_NUM_LIT's value.
            case 59 : 
                int LA234_59 = input.LA(1);

                int index234_59 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_59 == SQL92_RESERVED_VALUES) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_PERL; 
                }

                else if ( (LA234_59 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = EXACT_NUM_LIT; 
                }

                input.Seek(index234_59);
                if ( s >= 0 ) return s;
                break;

            // State 60 uses the PERIOD-last fifteen-way table. Example: TRUE gives
            // BINDVAR_QUESTION_MARK's value and CURRENT gives BAD's value. SQL92_RESERVED_VALUES
            // fails here.
            case 60 : 
                int LA234_60 = input.LA(1);

                int index234_60 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_60 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 4; 
                }

                else if ( (LA234_60 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 5; 
                }

                else if ( (LA234_60 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 6; 
                }

                else if ( (LA234_60 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 7; 
                }

                else if ( (LA234_60 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 8; 
                }

                else if ( (LA234_60 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 9; 
                }

                else if ( (LA234_60 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = B; 
                }

                else if ( (LA234_60 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BAD; 
                }

                else if ( (LA234_60 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BINDVAR_QUESTION_MARK; 
                }

                else if ( (LA234_60 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BIT_STRING_LIT; 
                }

                else if ( (LA234_60 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = C; 
                }

                else if ( (LA234_60 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CARRET_OPERATOR_PART; 
                }

                else if ( (LA234_60 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING; 
                }

                else if ( (LA234_60 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_F; 
                }

                else if ( (LA234_60 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = F; 
                }

                input.Seek(index234_60);
                if ( s >= 0 ) return s;
                break;

            // State 61 is the last special state and uses the PERIOD-last fifteen-way table.
            // Example: CURSOR gives 8, and a following PERIOD then gives F's value from state 8's
            // table.
            case 61 : 
                int LA234_61 = input.LA(1);

                int index234_61 = input.Index;
                input.Rewind();
                s = -1;
                if ( (LA234_61 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 4; 
                }

                else if ( (LA234_61 == DELIMITED_ID) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 5; 
                }

                else if ( (LA234_61 == SQL92_RESERVED_EXISTS) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 6; 
                }

                else if ( (LA234_61 == SQL92_RESERVED_DELETE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 7; 
                }

                else if ( (LA234_61 == SQL92_RESERVED_CURSOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 8; 
                }

                else if ( (LA234_61 == SQL92_RESERVED_PRIOR) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = 9; 
                }

                else if ( (LA234_61 == PLSQL_RESERVED_LOCK) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = B; 
                }

                else if ( (LA234_61 == SQL92_RESERVED_CURRENT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BAD; 
                }

                else if ( (LA234_61 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BINDVAR_QUESTION_MARK; 
                }

                else if ( (LA234_61 == SQL92_RESERVED_FALSE) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = BIT_STRING_LIT; 
                }

                else if ( (LA234_61 == SQL92_RESERVED_EXCEPTION) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = C; 
                }

                else if ( (LA234_61 == PLSQL_NON_RESERVED_PIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CARRET_OPERATOR_PART; 
                }

                else if ( (LA234_61 == PLSQL_NON_RESERVED_UNPIVOT) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING; 
                }

                else if ( (LA234_61 == SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = CHAR_STRING_F; 
                }

                else if ( (LA234_61 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("subpartition")) )
                {
                    s = F; 
                }

                input.Seek(index234_61);
                if ( s >= 0 ) return s;
                break;
        }
        // During backtracking, failure is signalled by setting state.failed and returning -1, so
        // the enclosing speculative attempt can give up on this alternative without an exception.
        // On every path that went through a case, Seek has already put the stream back where the
        // DFA had it.
        if (state.backtracking > 0) {state.failed = true; return -1;}
        // The exception is built with the stalled state _s and decision number 234, so the
        // resulting syntax error names the exact DFA state where no transition fitted.
        NoViableAltException nvae234 =
            new NoViableAltException(dfa.Description, 234, _s, input);
        // dfa.Error is called before the throw, so the DFA's error hook sees the exception even if
        // a caller later catches it.
        dfa.Error(nvae234);
        // Throwing ends prediction for this decision. A statement that reaches this point is
        // rejected with a syntax error instead of being parsed down one of the alternatives.
        throw nvae234;
    }
    #endregion
  }
}
