/*
 * Chooses the next state for one lookahead decision that a table-driven DFA cannot settle by token
 * kind alone. SpecialStateTransition1616 gets the number of a special state. It reads the kind of
 * the upcoming token with LA(1), then rewinds to the last mark so that LT(1) reads the token at
 * the mark. It tests that token's text against "log", and in some states also the syntactic
 * predicate synpred279_PLSQLALLV1_fragment. It then seeks back to where it started and returns the
 * chosen state. A state whose tests all fail ends in a backtracking failure flag or a
 * NoViableAltException, so the method never returns a wrong state silently.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System;
    using Antlr.Runtime;
    public partial class PLSQLALLV1Parser : BaseParser
    {
/// <summary>
/// Called by the DFA of decision 1616 with that DFA, the special-state index s and the stream. It
/// returns a non-negative state number to continue from, or -1 only while backtracking. Every case
/// follows the same sequence: read LA(1), save Index, Rewind, test, Seek back, then return or
/// break. A new special state needs a case with the same save, rewind and restore steps, or later
/// cases and the caller would read tokens from the wrong position.
/// </summary>
private int SpecialStateTransition1616(global::Antlr.Runtime.DFA dfa, int s, global::Antlr.Runtime.IIntStream input)
{
    // LT, which yields a whole token so its text can be read, belongs to ITokenStream rather than
    // IIntStream, so the stream is cast once here. If input were any other kind of stream, this
    // cast would throw InvalidCastException before any state is tested.
    var tokenStream = (global::Antlr.Runtime.ITokenStream)input;
    // Each case first overwrites s with -1 and then possibly with a target. The entry value is
    // kept so that the exception at the end can report the state the DFA was really in, not the -1
    // left by a failed case.
    var initialState = s;
    // The cases are numbered 0 through 50 with no gaps, one per special state of this DFA. A value
    // of s outside that range matches no case and goes straight to the error tail below.
    switch (s)
    {
        // Predicate state. The result depends on the text of the marked token and on
        // synpred279_PLSQLALLV1_fragment, not on the kind of the upcoming token. The same decision
        // shape recurs in many later states.
        case 0:
            // LA(1) is read before Rewind, so it describes the token at the DFA's current
            // position. That can be a different token from the one LT(1) sees after the rewind.
            int LA1616_1 = input.LA(1);
            // The position is saved before Rewind moves the stream. The Seek at the end of the
            // case depends on this value to put the caller back exactly where the DFA was.
            int index1616_1 = input.Index;
            // Rewind returns to the most recent mark. From here on, LT(1) in every condition reads
            // the token sitting at that mark, and that token's text is what gets compared with
            // "log".
            input.Rewind();
            // -1 means no target has been chosen yet. A branch that does not match leaves it
            // unchanged, and the check after Seek relies on it to send the call to the error tail.
            s = -1;
            // The predicate branch is listed first, so when both the fragment and the "log" test
            // hold, the state becomes F and the else-branch never runs. With "log" at the mark but
            // the fragment failing, the result is 4. With any other text at the mark, both tests
            // fail, s stays -1 and the call ends in an error.
            if (EvaluatePredicate(synpred279_PLSQLALLV1_fragment) && EvaluatePredicate(synpred279_PLSQLALLV1_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = F;}
            else if (Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 4;}
            // Seek runs on both the success path and the failure path, before the return. Without
            // it, a caller that got a valid state would go on reading from the marked position
            // instead of its own.
            input.Seek(index1616_1);
            // Any non-negative s is the DFA's next state and goes straight back to the caller.
            if ( s >= 0 ) return s;
            // Breaking with s at -1 leads to the backtracking test and then the
            // NoViableAltException below.
            break;
        // Identifier state. The kind of LA(1) picks the target, always combined with the "log"
        // test on the marked token. Branches are tried in order and the first match wins. PERIOD
        // is the last kind tried here.
        case 1:
            // This kind is compared against REGULAR_ID, DELIMITED_ID, a group of reserved words
            // and PERIOD in the branches below.
            int LA1616_2 = input.LA(1);
            // The saved index ties the Seek below to the position the DFA had on entry to this
            // state.
            int index1616_2 = input.Index;
            // After this rewind, the "log" test in each branch reads the marked token, not the
            // token whose kind was just read.
            input.Rewind();
            // Starting from -1 ensures that a kind absent from the branch chain reaches the error
            // path rather than reusing the entry state number.
            s = -1;
            // Example: with "log" at the mark and an unquoted name next (REGULAR_ID), s becomes G.
            // A quoted name, read as DELIMITED_ID, makes the next branch set s to 7.
            if (LA1616_2 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = G;}
            else if (LA1616_2 == DELIMITED_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 7;}
            else
            {
                // Four kinds share target 8: the raw type numbers 79, 158 and 184, plus
                // SQL92_RESERVED_SUBTYPE. The raw numbers are compared as they are, so renumbering
                // the token vocabulary changes which tokens reach 8 here.
                bool reservedAlt = (LA1616_2 == 79 || LA1616_2 == 158 || LA1616_2 == 184 || LA1616_2 == SQL92_RESERVED_SUBTYPE) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log");
                // When the shared group fails, the remaining reserved words are tested one at a
                // time, each with its own target, and PERIOD comes last with FOR_NOTATION. A kind
                // that appears nowhere in the chain, such as SEMICOLON, leaves s at -1.
                if (reservedAlt)
                {s = 8;}
                else if (LA1616_2 == SQL92_RESERVED_EXISTS && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = 9;}
                else if (LA1616_2 == SQL92_RESERVED_DELETE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = B;}
                else if (LA1616_2 == SQL92_RESERVED_CURSOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BAD;}
                else if (LA1616_2 == SQL92_RESERVED_PRIOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BINDVAR_QUESTION_MARK;}
                else if (LA1616_2 == PLSQL_RESERVED_LOCK && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BIT_STRING_LIT;}
                else if (LA1616_2 == SQL92_RESERVED_CURRENT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = C;}
                else if (LA1616_2 == SQL92_RESERVED_TRUE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CARRET_OPERATOR_PART;}
                else if (LA1616_2 == SQL92_RESERVED_FALSE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING;}
                else if (LA1616_2 == SQL92_RESERVED_EXCEPTION && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_F;}
                else if (LA1616_2 == PLSQL_NON_RESERVED_PIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL;}
                else if (LA1616_2 == PLSQL_NON_RESERVED_UNPIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL_F;}
                else if (LA1616_2 == SQL92_RESERVED_CASE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COLON;}
                else if (LA1616_2 == SQL92_RESERVED_FETCH && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COMMA;}
                else if (LA1616_2 == PERIOD && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = FOR_NOTATION;}
            }
            // The restore happens before s is examined, so a caller that catches the exception
            // below still finds the stream at its entry position.
            input.Seek(index1616_2);
            // Example: SQL92_RESERVED_EXISTS next and "log" at the mark gives s = 9, which is
            // returned here.
            if ( s >= 0 ) return s;
            // This point is reached only when the kind matched nothing or the marked text was not
            // "log".
            break;
        // Identifier state with the same branch order as state 1: identifiers first, then the
        // shared reserved group, then single reserved words, with PERIOD tested last.
        case 2:
            // The upcoming kind is read at the DFA's current position, before the stream is
            // rewound.
            int LA1616_3 = input.LA(1);
            int index1616_3 = input.Index;
            // After this rewind, LT(1) reads the marked token. Its text, not LA1616_3, is what
            // each branch compares with "log".
            input.Rewind();
            s = -1;
            // Example: REGULAR_ID next and "log" at the mark yields G. The same REGULAR_ID with
            // any other marked text matches no branch in this state.
            if (LA1616_3 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = G;}
            else if (LA1616_3 == DELIMITED_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 7;}
            else
            {
                // The shared group sends three raw type numbers and SQL92_RESERVED_SUBTYPE to
                // state 8. Each raw number is compared as written, so this group holds only while
                // the vocabulary numbering stays the same.
                bool reservedAlt = (LA1616_3 == 79 || LA1616_3 == 158 || LA1616_3 == 184 || LA1616_3 == SQL92_RESERVED_SUBTYPE) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log");
                // If the shared group matches, the one-by-one reserved-word tests in the
                // else-chain are skipped entirely.
                if (reservedAlt)
                {s = 8;}
                else if (LA1616_3 == SQL92_RESERVED_EXISTS && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = 9;}
                else if (LA1616_3 == SQL92_RESERVED_DELETE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = B;}
                else if (LA1616_3 == SQL92_RESERVED_CURSOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BAD;}
                else if (LA1616_3 == SQL92_RESERVED_PRIOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BINDVAR_QUESTION_MARK;}
                else if (LA1616_3 == PLSQL_RESERVED_LOCK && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BIT_STRING_LIT;}
                else if (LA1616_3 == SQL92_RESERVED_CURRENT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = C;}
                else if (LA1616_3 == SQL92_RESERVED_TRUE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CARRET_OPERATOR_PART;}
                else if (LA1616_3 == SQL92_RESERVED_FALSE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING;}
                else if (LA1616_3 == SQL92_RESERVED_EXCEPTION && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_F;}
                else if (LA1616_3 == PLSQL_NON_RESERVED_PIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL;}
                else if (LA1616_3 == PLSQL_NON_RESERVED_UNPIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL_F;}
                else if (LA1616_3 == SQL92_RESERVED_CASE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COLON;}
                else if (LA1616_3 == SQL92_RESERVED_FETCH && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COMMA;}
                else if (LA1616_3 == PERIOD && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = FOR_NOTATION;}
            }
            // Position is restored here for all outcomes, matched or not.
            input.Seek(index1616_3);
            // Example: SQL92_RESERVED_CURSOR next gives BAD as the returned state number.
            if ( s >= 0 ) return s;
            // s is still -1 here and goes to the error tail.
            break;
        // Identifier state in which PERIOD is tested first rather than last. Otherwise it has the
        // same targets as state 1, except that PERIOD does not appear again at the end of the
        // chain.
        case 3:
            // Read before the rewind, so this kind belongs to the token after the DFA's current
            // position.
            int LA1616_4 = input.LA(1);
            int index1616_4 = input.Index;
            // The rewind makes LT(1) read the marked token, which must have the text "log" for any
            // branch to match.
            input.Rewind();
            s = -1;
            // Example: a PERIOD next, as in a qualified name with "log" at the mark, selects
            // FOR_NOTATION before any identifier test runs.
            if (LA1616_4 == PERIOD && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = FOR_NOTATION;}
            else if (LA1616_4 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = G;}
            else if (LA1616_4 == DELIMITED_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 7;}
            else
            {
                // The shared group maps SQL92_RESERVED_SUBTYPE and three raw type numbers to 8. It
                // is evaluated only after PERIOD, REGULAR_ID and DELIMITED_ID have all failed.
                bool reservedAlt = (LA1616_4 == 79 || LA1616_4 == 158 || LA1616_4 == 184 || LA1616_4 == SQL92_RESERVED_SUBTYPE) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log");
                // When the group fails, the single reserved words follow in the same order as in
                // state 1, ending with SQL92_RESERVED_FETCH to COMMA.
                if (reservedAlt)
                {s = 8;}
                else if (LA1616_4 == SQL92_RESERVED_EXISTS && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = 9;}
                else if (LA1616_4 == SQL92_RESERVED_DELETE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = B;}
                else if (LA1616_4 == SQL92_RESERVED_CURSOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BAD;}
                else if (LA1616_4 == SQL92_RESERVED_PRIOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BINDVAR_QUESTION_MARK;}
                else if (LA1616_4 == PLSQL_RESERVED_LOCK && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BIT_STRING_LIT;}
                else if (LA1616_4 == SQL92_RESERVED_CURRENT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = C;}
                else if (LA1616_4 == SQL92_RESERVED_TRUE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CARRET_OPERATOR_PART;}
                else if (LA1616_4 == SQL92_RESERVED_FALSE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING;}
                else if (LA1616_4 == SQL92_RESERVED_EXCEPTION && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_F;}
                else if (LA1616_4 == PLSQL_NON_RESERVED_PIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL;}
                else if (LA1616_4 == PLSQL_NON_RESERVED_UNPIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL_F;}
                else if (LA1616_4 == SQL92_RESERVED_CASE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COLON;}
                else if (LA1616_4 == SQL92_RESERVED_FETCH && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COMMA;}
            }
            // The seek undoes the rewind so that the DFA continues from the token whose kind was
            // read at entry.
            input.Seek(index1616_4);
            // Example: SQL92_RESERVED_FETCH next returns COMMA.
            if ( s >= 0 ) return s;
            // If the kind fits no branch, for instance an operator token, this break leads to the
            // error.
            break;
        // Identifier state shaped like state 3: PERIOD first, then identifiers, the shared
        // reserved group and single reserved words.
        case 4:
            // This kind drives every branch below, and each branch is further gated by the text of
            // the marked token.
            int LA1616_5 = input.LA(1);
            int index1616_5 = input.Index;
            // After this call, the "log" condition in each branch reads the token at the mark.
            input.Rewind();
            s = -1;
            // Example: PERIOD next with "log" at the mark returns FOR_NOTATION, and no later
            // branch is consulted.
            if (LA1616_5 == PERIOD && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = FOR_NOTATION;}
            else if (LA1616_5 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = G;}
            else if (LA1616_5 == DELIMITED_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 7;}
            else
            {
                // Target 8 is shared by four kinds. Three of them are raw type numbers that are
                // compared as written.
                bool reservedAlt = (LA1616_5 == 79 || LA1616_5 == 158 || LA1616_5 == 184 || LA1616_5 == SQL92_RESERVED_SUBTYPE) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log");
                // A match here stops the chain. Otherwise SQL92_RESERVED_EXISTS,
                // SQL92_RESERVED_DELETE and the rest are tried in turn.
                if (reservedAlt)
                {s = 8;}
                else if (LA1616_5 == SQL92_RESERVED_EXISTS && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = 9;}
                else if (LA1616_5 == SQL92_RESERVED_DELETE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = B;}
                else if (LA1616_5 == SQL92_RESERVED_CURSOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BAD;}
                else if (LA1616_5 == SQL92_RESERVED_PRIOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BINDVAR_QUESTION_MARK;}
                else if (LA1616_5 == PLSQL_RESERVED_LOCK && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BIT_STRING_LIT;}
                else if (LA1616_5 == SQL92_RESERVED_CURRENT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = C;}
                else if (LA1616_5 == SQL92_RESERVED_TRUE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CARRET_OPERATOR_PART;}
                else if (LA1616_5 == SQL92_RESERVED_FALSE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING;}
                else if (LA1616_5 == SQL92_RESERVED_EXCEPTION && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_F;}
                else if (LA1616_5 == PLSQL_NON_RESERVED_PIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL;}
                else if (LA1616_5 == PLSQL_NON_RESERVED_UNPIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL_F;}
                else if (LA1616_5 == SQL92_RESERVED_CASE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COLON;}
                else if (LA1616_5 == SQL92_RESERVED_FETCH && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COMMA;}
            }
            // Restoring here keeps this state from moving the stream, whatever the outcome.
            input.Seek(index1616_5);
            // Example: SQL92_RESERVED_TRUE next returns CARRET_OPERATOR_PART.
            if ( s >= 0 ) return s;
            // Reached when no branch matched, with s still -1.
            break;
        // Predicate state, the same shape as state 0: the fragment plus "log" gives F, and "log"
        // alone gives 4.
        case 5:
            // This kind plays no part in the choice made below. Only the marked token's text and
            // the fragment decide.
            int LA1616_6 = input.LA(1);
            int index1616_6 = input.Index;
            // The rewind is needed here because the "log" test must read the marked token, not the
            // one at the DFA's position.
            input.Rewind();
            s = -1;
            // Example: if the fragment fails but the marked text is "log", the first test fails,
            // the else-branch sets s to 4 and 4 is returned.
            if (EvaluatePredicate(synpred279_PLSQLALLV1_fragment) && EvaluatePredicate(synpred279_PLSQLALLV1_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = F;}
            else if (Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 4;}
            // The stream is put back to its entry position before the result is returned.
            input.Seek(index1616_6);
            // Only F or 4 can come out of this state.
            if ( s >= 0 ) return s;
            // Reached only when the marked text is not "log".
            break;
        // Predicate state: F when the fragment succeeds and the marked text is "log", 4 when only
        // the text test holds.
        case 6:
            // The kind is read but not compared in this state.
            int LA1616_7 = input.LA(1);
            int index1616_7 = input.Index;
            // After the rewind, LT(1) reads the marked token used by both branches.
            input.Rewind();
            s = -1;
            // The fragment is evaluated before the plain text test. So when the fragment succeeds,
            // F always wins over 4.
            if (EvaluatePredicate(synpred279_PLSQLALLV1_fragment) && EvaluatePredicate(synpred279_PLSQLALLV1_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = F;}
            else if (Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 4;}
            // The entry position is restored whether F, 4 or nothing was chosen.
            input.Seek(index1616_7);
            // Example: fragment true and "log" at the mark returns F.
            if ( s >= 0 ) return s;
            // s is -1 here only when the marked text is not "log".
            break;
        // Identifier state with PERIOD tested first, the same targets as state 3.
        case 7:
            // LA(1) is taken before Rewind, from the DFA's current position.
            int LA1616_8 = input.LA(1);
            int index1616_8 = input.Index;
            // Every branch below also requires the marked token, read after this rewind, to have
            // the text "log".
            input.Rewind();
            s = -1;
            // Example: DELIMITED_ID next skips the PERIOD and REGULAR_ID tests and sets s to 7.
            if (LA1616_8 == PERIOD && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = FOR_NOTATION;}
            else if (LA1616_8 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = G;}
            else if (LA1616_8 == DELIMITED_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 7;}
            else
            {
                // SQL92_RESERVED_SUBTYPE and three raw type numbers go to 8, tested together in
                // one expression.
                bool reservedAlt = (LA1616_8 == 79 || LA1616_8 == 158 || LA1616_8 == 184 || LA1616_8 == SQL92_RESERVED_SUBTYPE) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log");
                // If the group fails, the single reserved words are tried in order down to
                // SQL92_RESERVED_FETCH.
                if (reservedAlt)
                {s = 8;}
                else if (LA1616_8 == SQL92_RESERVED_EXISTS && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = 9;}
                else if (LA1616_8 == SQL92_RESERVED_DELETE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = B;}
                else if (LA1616_8 == SQL92_RESERVED_CURSOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BAD;}
                else if (LA1616_8 == SQL92_RESERVED_PRIOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BINDVAR_QUESTION_MARK;}
                else if (LA1616_8 == PLSQL_RESERVED_LOCK && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BIT_STRING_LIT;}
                else if (LA1616_8 == SQL92_RESERVED_CURRENT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = C;}
                else if (LA1616_8 == SQL92_RESERVED_TRUE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CARRET_OPERATOR_PART;}
                else if (LA1616_8 == SQL92_RESERVED_FALSE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING;}
                else if (LA1616_8 == SQL92_RESERVED_EXCEPTION && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_F;}
                else if (LA1616_8 == PLSQL_NON_RESERVED_PIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL;}
                else if (LA1616_8 == PLSQL_NON_RESERVED_UNPIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL_F;}
                else if (LA1616_8 == SQL92_RESERVED_CASE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COLON;}
                else if (LA1616_8 == SQL92_RESERVED_FETCH && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COMMA;}
            }
            // The seek restores the position captured in index1616_8.
            input.Seek(index1616_8);
            // Example: SQL92_RESERVED_PRIOR next returns BINDVAR_QUESTION_MARK.
            if ( s >= 0 ) return s;
            // No branch matched, so the call continues to the error tail.
            break;
        // Identifier state with identifiers first and PERIOD last, like state 1.
        case 8:
            // The kind read here is the only input besides the marked text.
            int LA1616_9 = input.LA(1);
            int index1616_9 = input.Index;
            // After rewinding, each "log" test reads the marked token.
            input.Rewind();
            s = -1;
            // Example: REGULAR_ID next with "log" at the mark gives G. Marked text of "LOGGING"
            // would not match here, because the whole token text is compared with "log".
            if (LA1616_9 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = G;}
            else if (LA1616_9 == DELIMITED_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 7;}
            else
            {
                // These four kinds share target 8. The raw numbers are compared without symbolic
                // names.
                bool reservedAlt = (LA1616_9 == 79 || LA1616_9 == 158 || LA1616_9 == 184 || LA1616_9 == SQL92_RESERVED_SUBTYPE) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log");
                // A miss here passes control to the single-word tests, ending with PERIOD to
                // FOR_NOTATION.
                if (reservedAlt)
                {s = 8;}
                else if (LA1616_9 == SQL92_RESERVED_EXISTS && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = 9;}
                else if (LA1616_9 == SQL92_RESERVED_DELETE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = B;}
                else if (LA1616_9 == SQL92_RESERVED_CURSOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BAD;}
                else if (LA1616_9 == SQL92_RESERVED_PRIOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BINDVAR_QUESTION_MARK;}
                else if (LA1616_9 == PLSQL_RESERVED_LOCK && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BIT_STRING_LIT;}
                else if (LA1616_9 == SQL92_RESERVED_CURRENT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = C;}
                else if (LA1616_9 == SQL92_RESERVED_TRUE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CARRET_OPERATOR_PART;}
                else if (LA1616_9 == SQL92_RESERVED_FALSE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING;}
                else if (LA1616_9 == SQL92_RESERVED_EXCEPTION && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_F;}
                else if (LA1616_9 == PLSQL_NON_RESERVED_PIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL;}
                else if (LA1616_9 == PLSQL_NON_RESERVED_UNPIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL_F;}
                else if (LA1616_9 == SQL92_RESERVED_CASE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COLON;}
                else if (LA1616_9 == SQL92_RESERVED_FETCH && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COMMA;}
                else if (LA1616_9 == PERIOD && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = FOR_NOTATION;}
            }
            // The entry position is restored before the result is inspected.
            input.Seek(index1616_9);
            // Example: PLSQL_RESERVED_LOCK next returns BIT_STRING_LIT.
            if ( s >= 0 ) return s;
            // s stayed -1, so the call falls through to the error handling.
            break;
        // State with the widest branch set. It adds INTRODUCER and the LEFT_PAREN or table-keyword
        // range, and it sends REGULAR_ID to 6 instead of G. PERIOD is not tested here.
        case 9:
            // This kind selects among INTRODUCER, identifiers, reserved words, LEFT_PAREN and a
            // keyword range.
            int LA1616_10 = input.LA(1);
            int index1616_10 = input.Index;
            // The rewind makes the "log" condition apply to the marked token, as in every other
            // state.
            input.Rewind();
            s = -1;
            // INTRODUCER is checked before the identifiers, so with "log" at the mark it leads to
            // state 5.
            if (LA1616_10 == INTRODUCER && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 5;}
            else if (LA1616_10 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 6;}
            else if (LA1616_10 == DELIMITED_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 7;}
            else
            {
                // Same shared group as the identifier states: three raw numbers and
                // SQL92_RESERVED_SUBTYPE lead to 8.
                bool reservedAlt = (LA1616_10 == 79 || LA1616_10 == 158 || LA1616_10 == 184 || LA1616_10 == SQL92_RESERVED_SUBTYPE) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log");
                // After the single reserved words, a last test sends LEFT_PAREN, or any kind from
                // SQL92_RESERVED_TABLE through SQL92_RESERVED_THE, to 4. That range holds whatever
                // kinds are numbered between those two constants, so it shifts if the vocabulary
                // is renumbered.
                if (reservedAlt)
                {s = 8;}
                else if (LA1616_10 == SQL92_RESERVED_EXISTS && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = 9;}
                else if (LA1616_10 == SQL92_RESERVED_DELETE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = B;}
                else if (LA1616_10 == SQL92_RESERVED_CURSOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BAD;}
                else if (LA1616_10 == SQL92_RESERVED_PRIOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BINDVAR_QUESTION_MARK;}
                else if (LA1616_10 == PLSQL_RESERVED_LOCK && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BIT_STRING_LIT;}
                else if (LA1616_10 == SQL92_RESERVED_CURRENT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = C;}
                else if (LA1616_10 == SQL92_RESERVED_TRUE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CARRET_OPERATOR_PART;}
                else if (LA1616_10 == SQL92_RESERVED_FALSE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING;}
                else if (LA1616_10 == SQL92_RESERVED_EXCEPTION && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_F;}
                else if (LA1616_10 == PLSQL_NON_RESERVED_PIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL;}
                else if (LA1616_10 == PLSQL_NON_RESERVED_UNPIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL_F;}
                else if (LA1616_10 == SQL92_RESERVED_CASE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COLON;}
                else if (LA1616_10 == SQL92_RESERVED_FETCH && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COMMA;}
                else if ((LA1616_10 == LEFT_PAREN || LA1616_10 >= SQL92_RESERVED_TABLE && LA1616_10 <= SQL92_RESERVED_THE) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = 4;}
            }
            // The stream returns to the position saved in index1616_10 on every path.
            input.Seek(index1616_10);
            // Example: LEFT_PAREN next with "log" at the mark returns 4. REGULAR_ID next returns
            // 6.
            if ( s >= 0 ) return s;
            // A PERIOD next reaches this break, because this state does not test PERIOD.
            break;
        // Identifier state with PERIOD first, mapped the same way as state 3.
        case 10:
            // Read at the DFA's current position, before the rewind moves the stream.
            int LA1616_11 = input.LA(1);
            int index1616_11 = input.Index;
            // After this call, "log" is compared against the marked token.
            input.Rewind();
            s = -1;
            // Example: PERIOD next with "log" at the mark returns FOR_NOTATION at once.
            if (LA1616_11 == PERIOD && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = FOR_NOTATION;}
            else if (LA1616_11 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = G;}
            else if (LA1616_11 == DELIMITED_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 7;}
            else
            {
                // The shared group yields 8 for SQL92_RESERVED_SUBTYPE and three raw type numbers.
                bool reservedAlt = (LA1616_11 == 79 || LA1616_11 == 158 || LA1616_11 == 184 || LA1616_11 == SQL92_RESERVED_SUBTYPE) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log");
                // Otherwise the chain tests the reserved words one by one through
                // SQL92_RESERVED_FETCH.
                if (reservedAlt)
                {s = 8;}
                else if (LA1616_11 == SQL92_RESERVED_EXISTS && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = 9;}
                else if (LA1616_11 == SQL92_RESERVED_DELETE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = B;}
                else if (LA1616_11 == SQL92_RESERVED_CURSOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BAD;}
                else if (LA1616_11 == SQL92_RESERVED_PRIOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BINDVAR_QUESTION_MARK;}
                else if (LA1616_11 == PLSQL_RESERVED_LOCK && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BIT_STRING_LIT;}
                else if (LA1616_11 == SQL92_RESERVED_CURRENT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = C;}
                else if (LA1616_11 == SQL92_RESERVED_TRUE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CARRET_OPERATOR_PART;}
                else if (LA1616_11 == SQL92_RESERVED_FALSE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING;}
                else if (LA1616_11 == SQL92_RESERVED_EXCEPTION && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_F;}
                else if (LA1616_11 == PLSQL_NON_RESERVED_PIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL;}
                else if (LA1616_11 == PLSQL_NON_RESERVED_UNPIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL_F;}
                else if (LA1616_11 == SQL92_RESERVED_CASE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COLON;}
                else if (LA1616_11 == SQL92_RESERVED_FETCH && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COMMA;}
            }
            // The seek undoes the rewind before anything is returned.
            input.Seek(index1616_11);
            // Example: SQL92_RESERVED_EXCEPTION next returns CHAR_STRING_F.
            if ( s >= 0 ) return s;
            // Here only when no kind matched or the marked text differed from "log".
            break;
        // Identifier state with PERIOD first, like state 10.
        case 11:
            // The upcoming kind that selects the branch below.
            int LA1616_12 = input.LA(1);
            int index1616_12 = input.Index;
            // The rewind switches LT(1) to the marked token for the text checks.
            input.Rewind();
            s = -1;
            // Example: a REGULAR_ID next fails the PERIOD test and matches the next branch, giving
            // G.
            if (LA1616_12 == PERIOD && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = FOR_NOTATION;}
            else if (LA1616_12 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = G;}
            else if (LA1616_12 == DELIMITED_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 7;}
            else
            {
                // Four kinds, three of them raw numbers, share target 8.
                bool reservedAlt = (LA1616_12 == 79 || LA1616_12 == 158 || LA1616_12 == 184 || LA1616_12 == SQL92_RESERVED_SUBTYPE) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log");
                // The remaining reserved words each have a separate target and are tested in a
                // fixed order.
                if (reservedAlt)
                {s = 8;}
                else if (LA1616_12 == SQL92_RESERVED_EXISTS && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = 9;}
                else if (LA1616_12 == SQL92_RESERVED_DELETE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = B;}
                else if (LA1616_12 == SQL92_RESERVED_CURSOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BAD;}
                else if (LA1616_12 == SQL92_RESERVED_PRIOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BINDVAR_QUESTION_MARK;}
                else if (LA1616_12 == PLSQL_RESERVED_LOCK && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BIT_STRING_LIT;}
                else if (LA1616_12 == SQL92_RESERVED_CURRENT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = C;}
                else if (LA1616_12 == SQL92_RESERVED_TRUE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CARRET_OPERATOR_PART;}
                else if (LA1616_12 == SQL92_RESERVED_FALSE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING;}
                else if (LA1616_12 == SQL92_RESERVED_EXCEPTION && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_F;}
                else if (LA1616_12 == PLSQL_NON_RESERVED_PIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL;}
                else if (LA1616_12 == PLSQL_NON_RESERVED_UNPIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL_F;}
                else if (LA1616_12 == SQL92_RESERVED_CASE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COLON;}
                else if (LA1616_12 == SQL92_RESERVED_FETCH && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COMMA;}
            }
            // The stream is restored to index1616_12 regardless of outcome.
            input.Seek(index1616_12);
            // Example: PLSQL_NON_RESERVED_PIVOT next returns CHAR_STRING_PERL.
            if ( s >= 0 ) return s;
            // Unmatched kinds end here and go on to the error.
            break;
        // Narrow state: only REGULAR_ID with "log" at the mark is accepted, and it leads to 2.
        case 12:
            // This is the one kind this state inspects.
            int LA1616_13 = input.LA(1);
            int index1616_13 = input.Index;
            // The rewind lets the text test read the marked token.
            input.Rewind();
            s = -1;
            // Example: REGULAR_ID next gives 2. DELIMITED_ID next matches nothing, because quoted
            // names are not accepted in this state.
            if (LA1616_13 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 2;}
            // Position is restored before the result is checked.
            input.Seek(index1616_13);
            // Only 2 can be returned from this state.
            if ( s >= 0 ) return s;
            // Any other kind, or any other marked text, reaches the error tail.
            break;
        // Identifier state with identifiers first and PERIOD last.
        case 13:
            // Read before the rewind, at the DFA's position.
            int LA1616_14 = input.LA(1);
            int index1616_14 = input.Index;
            // After this rewind, every branch's "log" test reads the marked token.
            input.Rewind();
            s = -1;
            // Example: REGULAR_ID next with "log" at the mark returns G.
            if (LA1616_14 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = G;}
            else if (LA1616_14 == DELIMITED_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 7;}
            else
            {
                // SQL92_RESERVED_SUBTYPE and three raw type numbers go to target 8 together.
                bool reservedAlt = (LA1616_14 == 79 || LA1616_14 == 158 || LA1616_14 == 184 || LA1616_14 == SQL92_RESERVED_SUBTYPE) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log");
                // If not in the group, the chain of single reserved words follows, and PERIOD is
                // checked at its end.
                if (reservedAlt)
                {s = 8;}
                else if (LA1616_14 == SQL92_RESERVED_EXISTS && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = 9;}
                else if (LA1616_14 == SQL92_RESERVED_DELETE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = B;}
                else if (LA1616_14 == SQL92_RESERVED_CURSOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BAD;}
                else if (LA1616_14 == SQL92_RESERVED_PRIOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BINDVAR_QUESTION_MARK;}
                else if (LA1616_14 == PLSQL_RESERVED_LOCK && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BIT_STRING_LIT;}
                else if (LA1616_14 == SQL92_RESERVED_CURRENT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = C;}
                else if (LA1616_14 == SQL92_RESERVED_TRUE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CARRET_OPERATOR_PART;}
                else if (LA1616_14 == SQL92_RESERVED_FALSE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING;}
                else if (LA1616_14 == SQL92_RESERVED_EXCEPTION && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_F;}
                else if (LA1616_14 == PLSQL_NON_RESERVED_PIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL;}
                else if (LA1616_14 == PLSQL_NON_RESERVED_UNPIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL_F;}
                else if (LA1616_14 == SQL92_RESERVED_CASE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COLON;}
                else if (LA1616_14 == SQL92_RESERVED_FETCH && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COMMA;}
                else if (LA1616_14 == PERIOD && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = FOR_NOTATION;}
            }
            // The seek restores the entry position on both the found and the not-found paths.
            input.Seek(index1616_14);
            // Example: SQL92_RESERVED_CASE next returns COLON.
            if ( s >= 0 ) return s;
            // s is -1 here and leads to failure or an exception.
            break;
        // Identifier state ordered like state 13, with PERIOD tested after every reserved word.
        case 14:
            // The kind tested in each branch below.
            int LA1616_15 = input.LA(1);
            int index1616_15 = input.Index;
            // The rewind targets the most recent mark, where the "log" token is expected.
            input.Rewind();
            s = -1;
            // Example: DELIMITED_ID next with "log" at the mark returns 7.
            if (LA1616_15 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = G;}
            else if (LA1616_15 == DELIMITED_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 7;}
            else
            {
                // Target 8 covers SQL92_RESERVED_SUBTYPE and three numeric kinds.
                bool reservedAlt = (LA1616_15 == 79 || LA1616_15 == 158 || LA1616_15 == 184 || LA1616_15 == SQL92_RESERVED_SUBTYPE) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log");
                // The chain continues with each reserved word in turn and reaches PERIOD last.
                if (reservedAlt)
                {s = 8;}
                else if (LA1616_15 == SQL92_RESERVED_EXISTS && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = 9;}
                else if (LA1616_15 == SQL92_RESERVED_DELETE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = B;}
                else if (LA1616_15 == SQL92_RESERVED_CURSOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BAD;}
                else if (LA1616_15 == SQL92_RESERVED_PRIOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BINDVAR_QUESTION_MARK;}
                else if (LA1616_15 == PLSQL_RESERVED_LOCK && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BIT_STRING_LIT;}
                else if (LA1616_15 == SQL92_RESERVED_CURRENT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = C;}
                else if (LA1616_15 == SQL92_RESERVED_TRUE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CARRET_OPERATOR_PART;}
                else if (LA1616_15 == SQL92_RESERVED_FALSE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING;}
                else if (LA1616_15 == SQL92_RESERVED_EXCEPTION && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_F;}
                else if (LA1616_15 == PLSQL_NON_RESERVED_PIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL;}
                else if (LA1616_15 == PLSQL_NON_RESERVED_UNPIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL_F;}
                else if (LA1616_15 == SQL92_RESERVED_CASE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COLON;}
                else if (LA1616_15 == SQL92_RESERVED_FETCH && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COMMA;}
                else if (LA1616_15 == PERIOD && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = FOR_NOTATION;}
            }
            // The entry position is restored from index1616_15.
            input.Seek(index1616_15);
            // Example: PLSQL_NON_RESERVED_UNPIVOT next returns CHAR_STRING_PERL_F.
            if ( s >= 0 ) return s;
            // The break is reached only on a miss.
            break;
        // Identifier state with PERIOD first.
        case 15:
            // The upcoming kind, taken before the stream is rewound.
            int LA1616_16 = input.LA(1);
            int index1616_16 = input.Index;
            // After rewinding, the marked token is the one compared with "log".
            input.Rewind();
            s = -1;
            // Example: PERIOD next with "log" at the mark returns FOR_NOTATION.
            if (LA1616_16 == PERIOD && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = FOR_NOTATION;}
            else if (LA1616_16 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = G;}
            else if (LA1616_16 == DELIMITED_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 7;}
            else
            {
                // The shared group gives 8 for four kinds at once.
                bool reservedAlt = (LA1616_16 == 79 || LA1616_16 == 158 || LA1616_16 == 184 || LA1616_16 == SQL92_RESERVED_SUBTYPE) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log");
                // The single-word tests follow and end at SQL92_RESERVED_FETCH. PERIOD does not
                // appear again at the end.
                if (reservedAlt)
                {s = 8;}
                else if (LA1616_16 == SQL92_RESERVED_EXISTS && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = 9;}
                else if (LA1616_16 == SQL92_RESERVED_DELETE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = B;}
                else if (LA1616_16 == SQL92_RESERVED_CURSOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BAD;}
                else if (LA1616_16 == SQL92_RESERVED_PRIOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BINDVAR_QUESTION_MARK;}
                else if (LA1616_16 == PLSQL_RESERVED_LOCK && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BIT_STRING_LIT;}
                else if (LA1616_16 == SQL92_RESERVED_CURRENT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = C;}
                else if (LA1616_16 == SQL92_RESERVED_TRUE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CARRET_OPERATOR_PART;}
                else if (LA1616_16 == SQL92_RESERVED_FALSE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING;}
                else if (LA1616_16 == SQL92_RESERVED_EXCEPTION && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_F;}
                else if (LA1616_16 == PLSQL_NON_RESERVED_PIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL;}
                else if (LA1616_16 == PLSQL_NON_RESERVED_UNPIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL_F;}
                else if (LA1616_16 == SQL92_RESERVED_CASE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COLON;}
                else if (LA1616_16 == SQL92_RESERVED_FETCH && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COMMA;}
            }
            // The seek happens before the return check so the stream is always restored.
            input.Seek(index1616_16);
            // Example: SQL92_RESERVED_FALSE next returns CHAR_STRING.
            if ( s >= 0 ) return s;
            // Misses continue to the error handling.
            break;
        // Predicate state choosing F or 4.
        case 16:
            // The kind read here does not affect which of the two targets wins.
            int LA1616_17 = input.LA(1);
            int index1616_17 = input.Index;
            // The rewind makes both branches read the marked token.
            input.Rewind();
            s = -1;
            // Example: fragment succeeds and "log" at the mark gives F. The else-branch then never
            // runs.
            if (EvaluatePredicate(synpred279_PLSQLALLV1_fragment) && EvaluatePredicate(synpred279_PLSQLALLV1_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = F;}
            else if (Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 4;}
            // Restores the position captured before the rewind.
            input.Seek(index1616_17);
            // The returned value is F or 4.
            if ( s >= 0 ) return s;
            // Reached only when the marked text is not "log".
            break;
        // Predicate state with the same two targets as state 16.
        case 17:
            // This kind plays no part in the choice.
            int LA1616_18 = input.LA(1);
            int index1616_18 = input.Index;
            // After the rewind, LT(1) reads the marked token.
            input.Rewind();
            s = -1;
            // The fragment test comes first, so F takes precedence over 4 whenever both the
            // fragment and the text test succeed.
            if (EvaluatePredicate(synpred279_PLSQLALLV1_fragment) && EvaluatePredicate(synpred279_PLSQLALLV1_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = F;}
            else if (Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 4;}
            // The entry position is restored for every outcome.
            input.Seek(index1616_18);
            // Example: fragment fails and the marked text is "log", so 4 is returned.
            if ( s >= 0 ) return s;
            // Falls through to the error tail when the marked text is not "log".
            break;
        // Predicate state: F or 4.
        case 18:
            // The kind is read at the DFA's current position.
            int LA1616_19 = input.LA(1);
            int index1616_19 = input.Index;
            // The rewind sets up LT(1) to read the marked token.
            input.Rewind();
            s = -1;
            // Example: "log" at the mark and a failing fragment gives 4.
            if (EvaluatePredicate(synpred279_PLSQLALLV1_fragment) && EvaluatePredicate(synpred279_PLSQLALLV1_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = F;}
            else if (Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 4;}
            // The stream goes back to index1616_19.
            input.Seek(index1616_19);
            // Either F or 4 is returned from here.
            if ( s >= 0 ) return s;
            // A marked token with any other text ends at this break.
            break;
        // Identifier state with PERIOD first.
        case 19:
            // The kind that every branch below tests.
            int LA1616_20 = input.LA(1);
            int index1616_20 = input.Index;
            // After this call, "log" is compared against the marked token.
            input.Rewind();
            s = -1;
            // Example: PERIOD next with "log" at the mark gives FOR_NOTATION before any other kind
            // is considered.
            if (LA1616_20 == PERIOD && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = FOR_NOTATION;}
            else if (LA1616_20 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = G;}
            else if (LA1616_20 == DELIMITED_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 7;}
            else
            {
                // The shared group maps to 8.
                bool reservedAlt = (LA1616_20 == 79 || LA1616_20 == 158 || LA1616_20 == 184 || LA1616_20 == SQL92_RESERVED_SUBTYPE) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log");
                // After the group, each reserved word is tested alone, ending with
                // SQL92_RESERVED_FETCH.
                if (reservedAlt)
                {s = 8;}
                else if (LA1616_20 == SQL92_RESERVED_EXISTS && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = 9;}
                else if (LA1616_20 == SQL92_RESERVED_DELETE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = B;}
                else if (LA1616_20 == SQL92_RESERVED_CURSOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BAD;}
                else if (LA1616_20 == SQL92_RESERVED_PRIOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BINDVAR_QUESTION_MARK;}
                else if (LA1616_20 == PLSQL_RESERVED_LOCK && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BIT_STRING_LIT;}
                else if (LA1616_20 == SQL92_RESERVED_CURRENT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = C;}
                else if (LA1616_20 == SQL92_RESERVED_TRUE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CARRET_OPERATOR_PART;}
                else if (LA1616_20 == SQL92_RESERVED_FALSE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING;}
                else if (LA1616_20 == SQL92_RESERVED_EXCEPTION && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_F;}
                else if (LA1616_20 == PLSQL_NON_RESERVED_PIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL;}
                else if (LA1616_20 == PLSQL_NON_RESERVED_UNPIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL_F;}
                else if (LA1616_20 == SQL92_RESERVED_CASE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COLON;}
                else if (LA1616_20 == SQL92_RESERVED_FETCH && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COMMA;}
            }
            // The entry position is restored before the return check.
            input.Seek(index1616_20);
            // Example: SQL92_RESERVED_CURRENT next returns C.
            if ( s >= 0 ) return s;
            // Unmatched kinds reach the error tail.
            break;
        // Identifier state with PERIOD first.
        case 20:
            // The upcoming token's kind.
            int LA1616_21 = input.LA(1);
            int index1616_21 = input.Index;
            // The rewind makes the "log" test read the marked token.
            input.Rewind();
            s = -1;
            // Example: PERIOD next with marked text "log" returns FOR_NOTATION.
            if (LA1616_21 == PERIOD && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = FOR_NOTATION;}
            else if (LA1616_21 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = G;}
            else if (LA1616_21 == DELIMITED_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 7;}
            else
            {
                // Target 8 is shared by SQL92_RESERVED_SUBTYPE and three raw type numbers.
                bool reservedAlt = (LA1616_21 == 79 || LA1616_21 == 158 || LA1616_21 == 184 || LA1616_21 == SQL92_RESERVED_SUBTYPE) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log");
                // A miss on the group leads to the single reserved-word tests.
                if (reservedAlt)
                {s = 8;}
                else if (LA1616_21 == SQL92_RESERVED_EXISTS && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = 9;}
                else if (LA1616_21 == SQL92_RESERVED_DELETE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = B;}
                else if (LA1616_21 == SQL92_RESERVED_CURSOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BAD;}
                else if (LA1616_21 == SQL92_RESERVED_PRIOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BINDVAR_QUESTION_MARK;}
                else if (LA1616_21 == PLSQL_RESERVED_LOCK && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BIT_STRING_LIT;}
                else if (LA1616_21 == SQL92_RESERVED_CURRENT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = C;}
                else if (LA1616_21 == SQL92_RESERVED_TRUE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CARRET_OPERATOR_PART;}
                else if (LA1616_21 == SQL92_RESERVED_FALSE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING;}
                else if (LA1616_21 == SQL92_RESERVED_EXCEPTION && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_F;}
                else if (LA1616_21 == PLSQL_NON_RESERVED_PIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL;}
                else if (LA1616_21 == PLSQL_NON_RESERVED_UNPIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL_F;}
                else if (LA1616_21 == SQL92_RESERVED_CASE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COLON;}
                else if (LA1616_21 == SQL92_RESERVED_FETCH && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COMMA;}
            }
            // The seek undoes the rewind on every path.
            input.Seek(index1616_21);
            // Example: SQL92_RESERVED_DELETE next returns B.
            if ( s >= 0 ) return s;
            // With s still -1, the call proceeds to the error.
            break;
        // Identifier state with PERIOD first.
        case 21:
            // Read before the rewind.
            int LA1616_22 = input.LA(1);
            int index1616_22 = input.Index;
            // After this, LT(1) reads the marked token.
            input.Rewind();
            s = -1;
            // Example: REGULAR_ID next passes over the PERIOD test and returns G.
            if (LA1616_22 == PERIOD && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = FOR_NOTATION;}
            else if (LA1616_22 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = G;}
            else if (LA1616_22 == DELIMITED_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 7;}
            else
            {
                // The four kinds in the shared group all lead to 8.
                bool reservedAlt = (LA1616_22 == 79 || LA1616_22 == 158 || LA1616_22 == 184 || LA1616_22 == SQL92_RESERVED_SUBTYPE) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log");
                // The chain checks single reserved words in fixed order.
                if (reservedAlt)
                {s = 8;}
                else if (LA1616_22 == SQL92_RESERVED_EXISTS && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = 9;}
                else if (LA1616_22 == SQL92_RESERVED_DELETE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = B;}
                else if (LA1616_22 == SQL92_RESERVED_CURSOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BAD;}
                else if (LA1616_22 == SQL92_RESERVED_PRIOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BINDVAR_QUESTION_MARK;}
                else if (LA1616_22 == PLSQL_RESERVED_LOCK && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BIT_STRING_LIT;}
                else if (LA1616_22 == SQL92_RESERVED_CURRENT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = C;}
                else if (LA1616_22 == SQL92_RESERVED_TRUE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CARRET_OPERATOR_PART;}
                else if (LA1616_22 == SQL92_RESERVED_FALSE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING;}
                else if (LA1616_22 == SQL92_RESERVED_EXCEPTION && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_F;}
                else if (LA1616_22 == PLSQL_NON_RESERVED_PIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL;}
                else if (LA1616_22 == PLSQL_NON_RESERVED_UNPIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL_F;}
                else if (LA1616_22 == SQL92_RESERVED_CASE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COLON;}
                else if (LA1616_22 == SQL92_RESERVED_FETCH && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COMMA;}
            }
            // The position saved in index1616_22 is restored.
            input.Seek(index1616_22);
            // Example: SQL92_RESERVED_EXISTS next returns 9.
            if ( s >= 0 ) return s;
            // No match leads on to the error tail.
            break;
        // Identifier state with PERIOD last.
        case 22:
            // The kind compared in each branch below.
            int LA1616_23 = input.LA(1);
            int index1616_23 = input.Index;
            // The rewind moves LT(1) to the marked token.
            input.Rewind();
            s = -1;
            // Example: REGULAR_ID next with "log" at the mark gives G.
            if (LA1616_23 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = G;}
            else if (LA1616_23 == DELIMITED_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 7;}
            else
            {
                // The shared group maps three raw numbers and SQL92_RESERVED_SUBTYPE to 8.
                bool reservedAlt = (LA1616_23 == 79 || LA1616_23 == 158 || LA1616_23 == 184 || LA1616_23 == SQL92_RESERVED_SUBTYPE) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log");
                // Misses go through the single-word chain and end with PERIOD to FOR_NOTATION.
                if (reservedAlt)
                {s = 8;}
                else if (LA1616_23 == SQL92_RESERVED_EXISTS && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = 9;}
                else if (LA1616_23 == SQL92_RESERVED_DELETE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = B;}
                else if (LA1616_23 == SQL92_RESERVED_CURSOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BAD;}
                else if (LA1616_23 == SQL92_RESERVED_PRIOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BINDVAR_QUESTION_MARK;}
                else if (LA1616_23 == PLSQL_RESERVED_LOCK && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BIT_STRING_LIT;}
                else if (LA1616_23 == SQL92_RESERVED_CURRENT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = C;}
                else if (LA1616_23 == SQL92_RESERVED_TRUE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CARRET_OPERATOR_PART;}
                else if (LA1616_23 == SQL92_RESERVED_FALSE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING;}
                else if (LA1616_23 == SQL92_RESERVED_EXCEPTION && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_F;}
                else if (LA1616_23 == PLSQL_NON_RESERVED_PIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL;}
                else if (LA1616_23 == PLSQL_NON_RESERVED_UNPIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL_F;}
                else if (LA1616_23 == SQL92_RESERVED_CASE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COLON;}
                else if (LA1616_23 == SQL92_RESERVED_FETCH && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COMMA;}
                else if (LA1616_23 == PERIOD && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = FOR_NOTATION;}
            }
            // The entry position is restored.
            input.Seek(index1616_23);
            // Example: PERIOD next returns FOR_NOTATION, but only after every reserved-word test
            // has failed.
            if ( s >= 0 ) return s;
            // Unmatched input reaches the error handling.
            break;
        // State with its own target set. Each kind maps to a target different from the identifier
        // states, and there is no shared reserved group, no SQL92_RESERVED_CASE test and no PERIOD
        // test.
        case 23:
            // The kind that selects one of this state's distinct targets.
            int LA1616_24 = input.LA(1);
            int index1616_24 = input.Index;
            // The rewind makes the "log" condition read the marked token.
            input.Rewind();
            s = -1;
            // Example: REGULAR_ID next with "log" at the mark returns GREATER_THAN_OP.
            // DELIMITED_ID returns GREATER_THAN_OR_EQUALS_OP. SQL92_RESERVED_CASE next matches
            // nothing here and leaves s at -1.
            if (LA1616_24 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = GREATER_THAN_OP;}
            else if (LA1616_24 == DELIMITED_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = GREATER_THAN_OR_EQUALS_OP;}
            else if (LA1616_24 == SQL92_RESERVED_EXISTS && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = H;}
            else if (LA1616_24 == SQL92_RESERVED_DELETE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = HASH_SIGN;}
            else if (LA1616_24 == SQL92_RESERVED_CURSOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = HEX_STRING_LIT;}
            else if (LA1616_24 == SQL92_RESERVED_PRIOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = I;}
            else if (LA1616_24 == PLSQL_RESERVED_LOCK && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = INTRODUCER;}
            else if (LA1616_24 == SQL92_RESERVED_CURRENT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = J;}
            else if (LA1616_24 == SQL92_RESERVED_TRUE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = K;}
            else if (LA1616_24 == SQL92_RESERVED_FALSE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = L;}
            else if (LA1616_24 == SQL92_RESERVED_EXCEPTION && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = LEFT_BRACE;}
            else if (LA1616_24 == PLSQL_NON_RESERVED_PIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = LEFT_BRACKET;}
            else if (LA1616_24 == PLSQL_NON_RESERVED_UNPIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = LEFT_PAREN;}
            else if (LA1616_24 == SQL92_RESERVED_FETCH && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = LESS_THAN_OP;}
            // The stream returns to index1616_24 before the result is checked.
            input.Seek(index1616_24);
            // Example: SQL92_RESERVED_FETCH next returns LESS_THAN_OP.
            if ( s >= 0 ) return s;
            // Kinds outside this state's list go to the error tail.
            break;
        // Predicate state choosing F or 4.
        case 24:
            // The kind does not influence which target is chosen.
            int LA1616_25 = input.LA(1);
            int index1616_25 = input.Index;
            // After this rewind, both tests read the marked token.
            input.Rewind();
            s = -1;
            // Example: fragment succeeds with "log" at the mark, so F is chosen.
            if (EvaluatePredicate(synpred279_PLSQLALLV1_fragment) && EvaluatePredicate(synpred279_PLSQLALLV1_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = F;}
            else if (Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 4;}
            // The entry position is restored.
            input.Seek(index1616_25);
            // F or 4 is returned.
            if ( s >= 0 ) return s;
            // Reached only when the marked token's text is not "log".
            break;
        // Predicate state: F or 4.
        case 25:
            // Read but not compared in this state.
            int LA1616_26 = input.LA(1);
            int index1616_26 = input.Index;
            // The rewind lets LT(1) see the marked token.
            input.Rewind();
            s = -1;
            // Example: "log" at the mark with the fragment failing gives 4.
            if (EvaluatePredicate(synpred279_PLSQLALLV1_fragment) && EvaluatePredicate(synpred279_PLSQLALLV1_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = F;}
            else if (Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 4;}
            // The saved position is restored before any return.
            input.Seek(index1616_26);
            // One of F or 4 is returned.
            if ( s >= 0 ) return s;
            // A marked token with other text ends at this break.
            break;
        // Identifier state with PERIOD last.
        case 26:
            // The kind tested by the branches below.
            int LA1616_27 = input.LA(1);
            int index1616_27 = input.Index;
            // After the rewind, the "log" test reads the marked token.
            input.Rewind();
            s = -1;
            // Example: DELIMITED_ID next returns 7.
            if (LA1616_27 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = G;}
            else if (LA1616_27 == DELIMITED_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 7;}
            else
            {
                // The shared group sends four kinds to 8.
                bool reservedAlt = (LA1616_27 == 79 || LA1616_27 == 158 || LA1616_27 == 184 || LA1616_27 == SQL92_RESERVED_SUBTYPE) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log");
                // The chain of single reserved words follows, ending at PERIOD.
                if (reservedAlt)
                {s = 8;}
                else if (LA1616_27 == SQL92_RESERVED_EXISTS && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = 9;}
                else if (LA1616_27 == SQL92_RESERVED_DELETE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = B;}
                else if (LA1616_27 == SQL92_RESERVED_CURSOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BAD;}
                else if (LA1616_27 == SQL92_RESERVED_PRIOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BINDVAR_QUESTION_MARK;}
                else if (LA1616_27 == PLSQL_RESERVED_LOCK && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BIT_STRING_LIT;}
                else if (LA1616_27 == SQL92_RESERVED_CURRENT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = C;}
                else if (LA1616_27 == SQL92_RESERVED_TRUE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CARRET_OPERATOR_PART;}
                else if (LA1616_27 == SQL92_RESERVED_FALSE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING;}
                else if (LA1616_27 == SQL92_RESERVED_EXCEPTION && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_F;}
                else if (LA1616_27 == PLSQL_NON_RESERVED_PIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL;}
                else if (LA1616_27 == PLSQL_NON_RESERVED_UNPIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL_F;}
                else if (LA1616_27 == SQL92_RESERVED_CASE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COLON;}
                else if (LA1616_27 == SQL92_RESERVED_FETCH && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COMMA;}
                else if (LA1616_27 == PERIOD && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = FOR_NOTATION;}
            }
            // The position saved in index1616_27 is restored.
            input.Seek(index1616_27);
            // Example: SQL92_RESERVED_TRUE next returns CARRET_OPERATOR_PART.
            if ( s >= 0 ) return s;
            // No branch matched, so the call proceeds to the error.
            break;
        // Identifier state with PERIOD first.
        case 27:
            // The kind is read before the stream is rewound.
            int LA1616_28 = input.LA(1);
            int index1616_28 = input.Index;
            // After this call, LT(1) reads the marked token.
            input.Rewind();
            s = -1;
            // Example: PERIOD next with "log" at the mark returns FOR_NOTATION.
            if (LA1616_28 == PERIOD && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = FOR_NOTATION;}
            else if (LA1616_28 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = G;}
            else if (LA1616_28 == DELIMITED_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 7;}
            else
            {
                // The four kinds in the shared group yield 8.
                bool reservedAlt = (LA1616_28 == 79 || LA1616_28 == 158 || LA1616_28 == 184 || LA1616_28 == SQL92_RESERVED_SUBTYPE) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log");
                // Then the single reserved words are tested, ending with SQL92_RESERVED_FETCH.
                if (reservedAlt)
                {s = 8;}
                else if (LA1616_28 == SQL92_RESERVED_EXISTS && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = 9;}
                else if (LA1616_28 == SQL92_RESERVED_DELETE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = B;}
                else if (LA1616_28 == SQL92_RESERVED_CURSOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BAD;}
                else if (LA1616_28 == SQL92_RESERVED_PRIOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BINDVAR_QUESTION_MARK;}
                else if (LA1616_28 == PLSQL_RESERVED_LOCK && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BIT_STRING_LIT;}
                else if (LA1616_28 == SQL92_RESERVED_CURRENT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = C;}
                else if (LA1616_28 == SQL92_RESERVED_TRUE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CARRET_OPERATOR_PART;}
                else if (LA1616_28 == SQL92_RESERVED_FALSE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING;}
                else if (LA1616_28 == SQL92_RESERVED_EXCEPTION && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_F;}
                else if (LA1616_28 == PLSQL_NON_RESERVED_PIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL;}
                else if (LA1616_28 == PLSQL_NON_RESERVED_UNPIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL_F;}
                else if (LA1616_28 == SQL92_RESERVED_CASE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COLON;}
                else if (LA1616_28 == SQL92_RESERVED_FETCH && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COMMA;}
            }
            // The seek restores the entry position.
            input.Seek(index1616_28);
            // Example: SQL92_RESERVED_CURSOR next returns BAD.
            if ( s >= 0 ) return s;
            // A miss leads to the error tail.
            break;
        // Identifier state with PERIOD last.
        case 28:
            // The upcoming kind.
            int LA1616_29 = input.LA(1);
            int index1616_29 = input.Index;
            // The rewind points LT(1) at the marked token.
            input.Rewind();
            s = -1;
            // Example: REGULAR_ID next with "log" at the mark returns G.
            if (LA1616_29 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = G;}
            else if (LA1616_29 == DELIMITED_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 7;}
            else
            {
                // The shared group of SQL92_RESERVED_SUBTYPE and three raw type numbers maps to 8.
                bool reservedAlt = (LA1616_29 == 79 || LA1616_29 == 158 || LA1616_29 == 184 || LA1616_29 == SQL92_RESERVED_SUBTYPE) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log");
                // The remaining single reserved words follow, then PERIOD.
                if (reservedAlt)
                {s = 8;}
                else if (LA1616_29 == SQL92_RESERVED_EXISTS && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = 9;}
                else if (LA1616_29 == SQL92_RESERVED_DELETE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = B;}
                else if (LA1616_29 == SQL92_RESERVED_CURSOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BAD;}
                else if (LA1616_29 == SQL92_RESERVED_PRIOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BINDVAR_QUESTION_MARK;}
                else if (LA1616_29 == PLSQL_RESERVED_LOCK && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BIT_STRING_LIT;}
                else if (LA1616_29 == SQL92_RESERVED_CURRENT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = C;}
                else if (LA1616_29 == SQL92_RESERVED_TRUE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CARRET_OPERATOR_PART;}
                else if (LA1616_29 == SQL92_RESERVED_FALSE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING;}
                else if (LA1616_29 == SQL92_RESERVED_EXCEPTION && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_F;}
                else if (LA1616_29 == PLSQL_NON_RESERVED_PIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL;}
                else if (LA1616_29 == PLSQL_NON_RESERVED_UNPIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL_F;}
                else if (LA1616_29 == SQL92_RESERVED_CASE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COLON;}
                else if (LA1616_29 == SQL92_RESERVED_FETCH && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COMMA;}
                else if (LA1616_29 == PERIOD && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = FOR_NOTATION;}
            }
            // The position is restored on every path.
            input.Seek(index1616_29);
            // Example: SQL92_RESERVED_PRIOR next returns BINDVAR_QUESTION_MARK.
            if ( s >= 0 ) return s;
            // Misses continue to the error handling.
            break;
        // Predicate state choosing F or 4.
        case 29:
            // The kind is not used in the choice.
            int LA1616_30 = input.LA(1);
            int index1616_30 = input.Index;
            // After the rewind, the marked token is read by both tests.
            input.Rewind();
            s = -1;
            // Example: fragment true and "log" at the mark returns F.
            if (EvaluatePredicate(synpred279_PLSQLALLV1_fragment) && EvaluatePredicate(synpred279_PLSQLALLV1_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = F;}
            else if (Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 4;}
            // The saved index is restored.
            input.Seek(index1616_30);
            // Either F or 4 is returned.
            if ( s >= 0 ) return s;
            // Only text other than "log" at the mark reaches this break.
            break;
        // Predicate state: F or 4.
        case 30:
            // Read at the DFA's current position.
            int LA1616_31 = input.LA(1);
            int index1616_31 = input.Index;
            // The rewind sets LT(1) to the marked token.
            input.Rewind();
            s = -1;
            // Example: fragment false and "log" at the mark gives 4.
            if (EvaluatePredicate(synpred279_PLSQLALLV1_fragment) && EvaluatePredicate(synpred279_PLSQLALLV1_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = F;}
            else if (Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 4;}
            // The entry position is restored.
            input.Seek(index1616_31);
            // F or 4 is returned.
            if ( s >= 0 ) return s;
            // Reached when the marked text is not "log".
            break;
        // Identifier state with PERIOD last.
        case 31:
            // The kind tested below.
            int LA1616_32 = input.LA(1);
            int index1616_32 = input.Index;
            // After the rewind, the marked token is compared with "log".
            input.Rewind();
            s = -1;
            // Example: REGULAR_ID next with "log" at the mark returns G.
            if (LA1616_32 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = G;}
            else if (LA1616_32 == DELIMITED_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 7;}
            else
            {
                // Four kinds share target 8.
                bool reservedAlt = (LA1616_32 == 79 || LA1616_32 == 158 || LA1616_32 == 184 || LA1616_32 == SQL92_RESERVED_SUBTYPE) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log");
                // The single reserved-word chain follows, ending with PERIOD.
                if (reservedAlt)
                {s = 8;}
                else if (LA1616_32 == SQL92_RESERVED_EXISTS && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = 9;}
                else if (LA1616_32 == SQL92_RESERVED_DELETE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = B;}
                else if (LA1616_32 == SQL92_RESERVED_CURSOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BAD;}
                else if (LA1616_32 == SQL92_RESERVED_PRIOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BINDVAR_QUESTION_MARK;}
                else if (LA1616_32 == PLSQL_RESERVED_LOCK && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BIT_STRING_LIT;}
                else if (LA1616_32 == SQL92_RESERVED_CURRENT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = C;}
                else if (LA1616_32 == SQL92_RESERVED_TRUE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CARRET_OPERATOR_PART;}
                else if (LA1616_32 == SQL92_RESERVED_FALSE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING;}
                else if (LA1616_32 == SQL92_RESERVED_EXCEPTION && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_F;}
                else if (LA1616_32 == PLSQL_NON_RESERVED_PIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL;}
                else if (LA1616_32 == PLSQL_NON_RESERVED_UNPIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL_F;}
                else if (LA1616_32 == SQL92_RESERVED_CASE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COLON;}
                else if (LA1616_32 == SQL92_RESERVED_FETCH && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COMMA;}
                else if (LA1616_32 == PERIOD && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = FOR_NOTATION;}
            }
            // The stream is put back to index1616_32.
            input.Seek(index1616_32);
            // Example: PLSQL_RESERVED_LOCK next returns BIT_STRING_LIT.
            if ( s >= 0 ) return s;
            // No match leads to the error tail.
            break;
        // Predicate state: F or 4.
        case 32:
            // This kind is not compared.
            int LA1616_33 = input.LA(1);
            int index1616_33 = input.Index;
            // The rewind makes both tests read the marked token.
            input.Rewind();
            s = -1;
            // Example: fragment succeeds and the marked text is "log", so F.
            if (EvaluatePredicate(synpred279_PLSQLALLV1_fragment) && EvaluatePredicate(synpred279_PLSQLALLV1_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = F;}
            else if (Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 4;}
            // The position captured before the rewind is restored.
            input.Seek(index1616_33);
            // F or 4 is returned.
            if ( s >= 0 ) return s;
            // Reached only for marked text other than "log".
            break;
        // Identifier state with PERIOD last.
        case 33:
            // The kind that selects the branch.
            int LA1616_34 = input.LA(1);
            int index1616_34 = input.Index;
            // After this rewind, the "log" tests read the marked token.
            input.Rewind();
            s = -1;
            // Example: DELIMITED_ID next returns 7.
            if (LA1616_34 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = G;}
            else if (LA1616_34 == DELIMITED_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 7;}
            else
            {
                // The shared group maps four kinds to 8.
                bool reservedAlt = (LA1616_34 == 79 || LA1616_34 == 158 || LA1616_34 == 184 || LA1616_34 == SQL92_RESERVED_SUBTYPE) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log");
                // Otherwise the single reserved words are tested, ending with PERIOD.
                if (reservedAlt)
                {s = 8;}
                else if (LA1616_34 == SQL92_RESERVED_EXISTS && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = 9;}
                else if (LA1616_34 == SQL92_RESERVED_DELETE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = B;}
                else if (LA1616_34 == SQL92_RESERVED_CURSOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BAD;}
                else if (LA1616_34 == SQL92_RESERVED_PRIOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BINDVAR_QUESTION_MARK;}
                else if (LA1616_34 == PLSQL_RESERVED_LOCK && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BIT_STRING_LIT;}
                else if (LA1616_34 == SQL92_RESERVED_CURRENT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = C;}
                else if (LA1616_34 == SQL92_RESERVED_TRUE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CARRET_OPERATOR_PART;}
                else if (LA1616_34 == SQL92_RESERVED_FALSE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING;}
                else if (LA1616_34 == SQL92_RESERVED_EXCEPTION && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_F;}
                else if (LA1616_34 == PLSQL_NON_RESERVED_PIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL;}
                else if (LA1616_34 == PLSQL_NON_RESERVED_UNPIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL_F;}
                else if (LA1616_34 == SQL92_RESERVED_CASE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COLON;}
                else if (LA1616_34 == SQL92_RESERVED_FETCH && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COMMA;}
                else if (LA1616_34 == PERIOD && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = FOR_NOTATION;}
            }
            // The entry position is restored.
            input.Seek(index1616_34);
            // Example: SQL92_RESERVED_EXCEPTION next returns CHAR_STRING_F.
            if ( s >= 0 ) return s;
            // Misses go on to the error tail.
            break;
        // Identifier state with PERIOD first.
        case 34:
            // The upcoming kind, read before the rewind.
            int LA1616_35 = input.LA(1);
            int index1616_35 = input.Index;
            // After this, LT(1) reads the marked token.
            input.Rewind();
            s = -1;
            // Example: PERIOD next with "log" at the mark returns FOR_NOTATION.
            if (LA1616_35 == PERIOD && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = FOR_NOTATION;}
            else if (LA1616_35 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = G;}
            else if (LA1616_35 == DELIMITED_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 7;}
            else
            {
                // Four kinds map to 8 in the shared group.
                bool reservedAlt = (LA1616_35 == 79 || LA1616_35 == 158 || LA1616_35 == 184 || LA1616_35 == SQL92_RESERVED_SUBTYPE) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log");
                // The single reserved-word tests run in fixed order through SQL92_RESERVED_FETCH.
                if (reservedAlt)
                {s = 8;}
                else if (LA1616_35 == SQL92_RESERVED_EXISTS && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = 9;}
                else if (LA1616_35 == SQL92_RESERVED_DELETE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = B;}
                else if (LA1616_35 == SQL92_RESERVED_CURSOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BAD;}
                else if (LA1616_35 == SQL92_RESERVED_PRIOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BINDVAR_QUESTION_MARK;}
                else if (LA1616_35 == PLSQL_RESERVED_LOCK && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BIT_STRING_LIT;}
                else if (LA1616_35 == SQL92_RESERVED_CURRENT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = C;}
                else if (LA1616_35 == SQL92_RESERVED_TRUE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CARRET_OPERATOR_PART;}
                else if (LA1616_35 == SQL92_RESERVED_FALSE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING;}
                else if (LA1616_35 == SQL92_RESERVED_EXCEPTION && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_F;}
                else if (LA1616_35 == PLSQL_NON_RESERVED_PIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL;}
                else if (LA1616_35 == PLSQL_NON_RESERVED_UNPIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL_F;}
                else if (LA1616_35 == SQL92_RESERVED_CASE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COLON;}
                else if (LA1616_35 == SQL92_RESERVED_FETCH && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COMMA;}
            }
            // The saved position is restored.
            input.Seek(index1616_35);
            // Example: PLSQL_NON_RESERVED_PIVOT next returns CHAR_STRING_PERL.
            if ( s >= 0 ) return s;
            // Unmatched input leads to the error.
            break;
        // Identifier state with PERIOD first.
        case 35:
            // The kind read before the rewind.
            int LA1616_36 = input.LA(1);
            int index1616_36 = input.Index;
            // The rewind makes LT(1) read the marked token.
            input.Rewind();
            s = -1;
            // Example: REGULAR_ID next fails the PERIOD test and returns G.
            if (LA1616_36 == PERIOD && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = FOR_NOTATION;}
            else if (LA1616_36 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = G;}
            else if (LA1616_36 == DELIMITED_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 7;}
            else
            {
                // The shared group yields 8.
                bool reservedAlt = (LA1616_36 == 79 || LA1616_36 == 158 || LA1616_36 == 184 || LA1616_36 == SQL92_RESERVED_SUBTYPE) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log");
                // Otherwise each reserved word is tried in turn.
                if (reservedAlt)
                {s = 8;}
                else if (LA1616_36 == SQL92_RESERVED_EXISTS && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = 9;}
                else if (LA1616_36 == SQL92_RESERVED_DELETE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = B;}
                else if (LA1616_36 == SQL92_RESERVED_CURSOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BAD;}
                else if (LA1616_36 == SQL92_RESERVED_PRIOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BINDVAR_QUESTION_MARK;}
                else if (LA1616_36 == PLSQL_RESERVED_LOCK && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BIT_STRING_LIT;}
                else if (LA1616_36 == SQL92_RESERVED_CURRENT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = C;}
                else if (LA1616_36 == SQL92_RESERVED_TRUE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CARRET_OPERATOR_PART;}
                else if (LA1616_36 == SQL92_RESERVED_FALSE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING;}
                else if (LA1616_36 == SQL92_RESERVED_EXCEPTION && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_F;}
                else if (LA1616_36 == PLSQL_NON_RESERVED_PIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL;}
                else if (LA1616_36 == PLSQL_NON_RESERVED_UNPIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL_F;}
                else if (LA1616_36 == SQL92_RESERVED_CASE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COLON;}
                else if (LA1616_36 == SQL92_RESERVED_FETCH && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COMMA;}
            }
            // The entry position is restored.
            input.Seek(index1616_36);
            // Example: PLSQL_NON_RESERVED_UNPIVOT next returns CHAR_STRING_PERL_F.
            if ( s >= 0 ) return s;
            // No branch matched, so the call continues to the error.
            break;
        // Predicate state choosing F or 4.
        case 36:
            // The kind is read but plays no part in the choice.
            int LA1616_37 = input.LA(1);
            int index1616_37 = input.Index;
            // After the rewind, both tests read the marked token.
            input.Rewind();
            s = -1;
            // Example: the fragment fails and "log" is at the mark, so 4.
            if (EvaluatePredicate(synpred279_PLSQLALLV1_fragment) && EvaluatePredicate(synpred279_PLSQLALLV1_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = F;}
            else if (Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 4;}
            // The saved index is restored.
            input.Seek(index1616_37);
            // F or 4 is returned.
            if ( s >= 0 ) return s;
            // Only marked text other than "log" ends here.
            break;
        // Identifier state with PERIOD last.
        case 37:
            // The kind tested below.
            int LA1616_38 = input.LA(1);
            int index1616_38 = input.Index;
            // The rewind makes the "log" test read the marked token.
            input.Rewind();
            s = -1;
            // Example: REGULAR_ID next with "log" at the mark returns G.
            if (LA1616_38 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = G;}
            else if (LA1616_38 == DELIMITED_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 7;}
            else
            {
                // The shared group sends four kinds to 8.
                bool reservedAlt = (LA1616_38 == 79 || LA1616_38 == 158 || LA1616_38 == 184 || LA1616_38 == SQL92_RESERVED_SUBTYPE) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log");
                // The single-word chain follows, ending with PERIOD.
                if (reservedAlt)
                {s = 8;}
                else if (LA1616_38 == SQL92_RESERVED_EXISTS && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = 9;}
                else if (LA1616_38 == SQL92_RESERVED_DELETE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = B;}
                else if (LA1616_38 == SQL92_RESERVED_CURSOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BAD;}
                else if (LA1616_38 == SQL92_RESERVED_PRIOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BINDVAR_QUESTION_MARK;}
                else if (LA1616_38 == PLSQL_RESERVED_LOCK && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BIT_STRING_LIT;}
                else if (LA1616_38 == SQL92_RESERVED_CURRENT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = C;}
                else if (LA1616_38 == SQL92_RESERVED_TRUE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CARRET_OPERATOR_PART;}
                else if (LA1616_38 == SQL92_RESERVED_FALSE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING;}
                else if (LA1616_38 == SQL92_RESERVED_EXCEPTION && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_F;}
                else if (LA1616_38 == PLSQL_NON_RESERVED_PIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL;}
                else if (LA1616_38 == PLSQL_NON_RESERVED_UNPIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL_F;}
                else if (LA1616_38 == SQL92_RESERVED_CASE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COLON;}
                else if (LA1616_38 == SQL92_RESERVED_FETCH && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COMMA;}
                else if (LA1616_38 == PERIOD && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = FOR_NOTATION;}
            }
            // The position is restored from index1616_38.
            input.Seek(index1616_38);
            // Example: SQL92_RESERVED_CASE next returns COLON.
            if ( s >= 0 ) return s;
            // A miss leads to the error tail.
            break;
        // Identifier state with PERIOD last.
        case 38:
            // The upcoming kind.
            int LA1616_39 = input.LA(1);
            int index1616_39 = input.Index;
            // After the rewind, LT(1) reads the marked token.
            input.Rewind();
            s = -1;
            // Example: DELIMITED_ID next returns 7.
            if (LA1616_39 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = G;}
            else if (LA1616_39 == DELIMITED_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 7;}
            else
            {
                // Four kinds share target 8.
                bool reservedAlt = (LA1616_39 == 79 || LA1616_39 == 158 || LA1616_39 == 184 || LA1616_39 == SQL92_RESERVED_SUBTYPE) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log");
                // Single reserved words are then tested, and PERIOD last.
                if (reservedAlt)
                {s = 8;}
                else if (LA1616_39 == SQL92_RESERVED_EXISTS && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = 9;}
                else if (LA1616_39 == SQL92_RESERVED_DELETE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = B;}
                else if (LA1616_39 == SQL92_RESERVED_CURSOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BAD;}
                else if (LA1616_39 == SQL92_RESERVED_PRIOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BINDVAR_QUESTION_MARK;}
                else if (LA1616_39 == PLSQL_RESERVED_LOCK && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BIT_STRING_LIT;}
                else if (LA1616_39 == SQL92_RESERVED_CURRENT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = C;}
                else if (LA1616_39 == SQL92_RESERVED_TRUE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CARRET_OPERATOR_PART;}
                else if (LA1616_39 == SQL92_RESERVED_FALSE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING;}
                else if (LA1616_39 == SQL92_RESERVED_EXCEPTION && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_F;}
                else if (LA1616_39 == PLSQL_NON_RESERVED_PIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL;}
                else if (LA1616_39 == PLSQL_NON_RESERVED_UNPIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL_F;}
                else if (LA1616_39 == SQL92_RESERVED_CASE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COLON;}
                else if (LA1616_39 == SQL92_RESERVED_FETCH && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COMMA;}
                else if (LA1616_39 == PERIOD && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = FOR_NOTATION;}
            }
            // The entry position is restored.
            input.Seek(index1616_39);
            // Example: SQL92_RESERVED_FETCH next returns COMMA.
            if ( s >= 0 ) return s;
            // Misses proceed to the error handling.
            break;
        // Predicate state: F or 4.
        case 39:
            // This kind does not affect the result.
            int LA1616_40 = input.LA(1);
            int index1616_40 = input.Index;
            // The rewind points LT(1) at the marked token.
            input.Rewind();
            s = -1;
            // Example: fragment true and marked text "log" returns F.
            if (EvaluatePredicate(synpred279_PLSQLALLV1_fragment) && EvaluatePredicate(synpred279_PLSQLALLV1_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = F;}
            else if (Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 4;}
            // The saved position is restored.
            input.Seek(index1616_40);
            // F or 4 is returned.
            if ( s >= 0 ) return s;
            // Reached only when the marked text is not "log".
            break;
        // Predicate state: F or 4.
        case 40:
            // The kind is read but not compared.
            int LA1616_41 = input.LA(1);
            int index1616_41 = input.Index;
            // The rewind makes both tests read the marked token.
            input.Rewind();
            s = -1;
            // Example: fragment false with "log" at the mark returns 4.
            if (EvaluatePredicate(synpred279_PLSQLALLV1_fragment) && EvaluatePredicate(synpred279_PLSQLALLV1_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = F;}
            else if (Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 4;}
            // The entry position is restored.
            input.Seek(index1616_41);
            // F or 4 is returned.
            if ( s >= 0 ) return s;
            // Marked text other than "log" reaches this break.
            break;
        // Identifier state with PERIOD first.
        case 41:
            // The kind read before the rewind.
            int LA1616_42 = input.LA(1);
            int index1616_42 = input.Index;
            // After the rewind, the "log" tests read the marked token.
            input.Rewind();
            s = -1;
            // Example: PERIOD next with "log" at the mark returns FOR_NOTATION.
            if (LA1616_42 == PERIOD && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = FOR_NOTATION;}
            else if (LA1616_42 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = G;}
            else if (LA1616_42 == DELIMITED_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 7;}
            else
            {
                // The shared group maps four kinds to 8.
                bool reservedAlt = (LA1616_42 == 79 || LA1616_42 == 158 || LA1616_42 == 184 || LA1616_42 == SQL92_RESERVED_SUBTYPE) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log");
                // Otherwise the single reserved words are tried through SQL92_RESERVED_FETCH.
                if (reservedAlt)
                {s = 8;}
                else if (LA1616_42 == SQL92_RESERVED_EXISTS && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = 9;}
                else if (LA1616_42 == SQL92_RESERVED_DELETE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = B;}
                else if (LA1616_42 == SQL92_RESERVED_CURSOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BAD;}
                else if (LA1616_42 == SQL92_RESERVED_PRIOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BINDVAR_QUESTION_MARK;}
                else if (LA1616_42 == PLSQL_RESERVED_LOCK && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BIT_STRING_LIT;}
                else if (LA1616_42 == SQL92_RESERVED_CURRENT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = C;}
                else if (LA1616_42 == SQL92_RESERVED_TRUE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CARRET_OPERATOR_PART;}
                else if (LA1616_42 == SQL92_RESERVED_FALSE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING;}
                else if (LA1616_42 == SQL92_RESERVED_EXCEPTION && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_F;}
                else if (LA1616_42 == PLSQL_NON_RESERVED_PIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL;}
                else if (LA1616_42 == PLSQL_NON_RESERVED_UNPIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL_F;}
                else if (LA1616_42 == SQL92_RESERVED_CASE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COLON;}
                else if (LA1616_42 == SQL92_RESERVED_FETCH && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COMMA;}
            }
            // The position saved in index1616_42 is restored.
            input.Seek(index1616_42);
            // Example: SQL92_RESERVED_EXISTS next returns 9.
            if ( s >= 0 ) return s;
            // No match leads to the error.
            break;
        // Predicate state: F or 4.
        case 42:
            // The kind is not used in the choice.
            int LA1616_43 = input.LA(1);
            int index1616_43 = input.Index;
            // After the rewind, LT(1) reads the marked token.
            input.Rewind();
            s = -1;
            // Example: fragment true with "log" at the mark returns F.
            if (EvaluatePredicate(synpred279_PLSQLALLV1_fragment) && EvaluatePredicate(synpred279_PLSQLALLV1_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = F;}
            else if (Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 4;}
            // The entry position is restored.
            input.Seek(index1616_43);
            // F or 4 is returned.
            if ( s >= 0 ) return s;
            // Reached only for marked text other than "log".
            break;
        // Narrow state: only REGULAR_ID with "log" at the mark is accepted, and it leads to 1.
        case 43:
            // The one kind this state inspects.
            int LA1616_44 = input.LA(1);
            int index1616_44 = input.Index;
            // The rewind lets the text test read the marked token.
            input.Rewind();
            s = -1;
            // Example: REGULAR_ID next returns 1. Any reserved word or PERIOD next leaves s at -1.
            if (LA1616_44 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 1;}
            // The position is restored before the check.
            input.Seek(index1616_44);
            // Only 1 can be returned here.
            if ( s >= 0 ) return s;
            // Every other kind, or any other marked text, reaches the error tail.
            break;
        // Identifier state with PERIOD last.
        case 44:
            // The kind tested by the branches below.
            int LA1616_45 = input.LA(1);
            int index1616_45 = input.Index;
            // After the rewind, the marked token is compared with "log".
            input.Rewind();
            s = -1;
            // Example: REGULAR_ID next with "log" at the mark returns G.
            if (LA1616_45 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = G;}
            else if (LA1616_45 == DELIMITED_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 7;}
            else
            {
                // Four kinds share target 8.
                bool reservedAlt = (LA1616_45 == 79 || LA1616_45 == 158 || LA1616_45 == 184 || LA1616_45 == SQL92_RESERVED_SUBTYPE) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log");
                // The single reserved-word chain follows, ending at PERIOD.
                if (reservedAlt)
                {s = 8;}
                else if (LA1616_45 == SQL92_RESERVED_EXISTS && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = 9;}
                else if (LA1616_45 == SQL92_RESERVED_DELETE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = B;}
                else if (LA1616_45 == SQL92_RESERVED_CURSOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BAD;}
                else if (LA1616_45 == SQL92_RESERVED_PRIOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BINDVAR_QUESTION_MARK;}
                else if (LA1616_45 == PLSQL_RESERVED_LOCK && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BIT_STRING_LIT;}
                else if (LA1616_45 == SQL92_RESERVED_CURRENT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = C;}
                else if (LA1616_45 == SQL92_RESERVED_TRUE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CARRET_OPERATOR_PART;}
                else if (LA1616_45 == SQL92_RESERVED_FALSE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING;}
                else if (LA1616_45 == SQL92_RESERVED_EXCEPTION && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_F;}
                else if (LA1616_45 == PLSQL_NON_RESERVED_PIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL;}
                else if (LA1616_45 == PLSQL_NON_RESERVED_UNPIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL_F;}
                else if (LA1616_45 == SQL92_RESERVED_CASE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COLON;}
                else if (LA1616_45 == SQL92_RESERVED_FETCH && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COMMA;}
                else if (LA1616_45 == PERIOD && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = FOR_NOTATION;}
            }
            // The entry position is restored.
            input.Seek(index1616_45);
            // Example: SQL92_RESERVED_DELETE next returns B.
            if ( s >= 0 ) return s;
            // A miss continues to the error tail.
            break;
        // State with its own target set, different from both the identifier states and state 23.
        // It has no shared reserved group, no SQL92_RESERVED_CASE test and no PERIOD test.
        case 45:
            // The kind that chooses among this state's distinct targets.
            int LA1616_46 = input.LA(1);
            int index1616_46 = input.Index;
            // The rewind makes the "log" condition read the marked token.
            input.Rewind();
            s = -1;
            // Example: REGULAR_ID next with "log" at the mark returns COMMENT. DELIMITED_ID
            // returns D. A PERIOD next leaves s at -1.
            if (LA1616_46 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = COMMENT;}
            else if (LA1616_46 == DELIMITED_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = D;}
            else if (LA1616_46 == SQL92_RESERVED_EXISTS && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = DELIMITED_ID;}
            else if (LA1616_46 == SQL92_RESERVED_DELETE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = DELIMITED_ID_F;}
            else if (LA1616_46 == SQL92_RESERVED_CURSOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = DOLLAR_SIGN;}
            else if (LA1616_46 == SQL92_RESERVED_PRIOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = DOUBLE_ASTERISK;}
            else if (LA1616_46 == PLSQL_RESERVED_LOCK && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = DOUBLE_AT_SIGN;}
            else if (LA1616_46 == SQL92_RESERVED_CURRENT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = DOUBLE_PERIOD;}
            else if (LA1616_46 == SQL92_RESERVED_TRUE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = DQUOTE;}
            else if (LA1616_46 == SQL92_RESERVED_FALSE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = E;}
            else if (LA1616_46 == SQL92_RESERVED_EXCEPTION && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = EQUALS_OP;}
            else if (LA1616_46 == PLSQL_NON_RESERVED_PIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = EXACT_NUM_LIT;}
            else if (LA1616_46 == PLSQL_NON_RESERVED_UNPIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = EXCEPTION_KEYWORD;}
            else if (LA1616_46 == SQL92_RESERVED_FETCH && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = EXCLAMATION_OPERATOR_PART;}
            // The position saved in index1616_46 is restored.
            input.Seek(index1616_46);
            // Example: SQL92_RESERVED_FETCH next returns EXCLAMATION_OPERATOR_PART.
            if ( s >= 0 ) return s;
            // Kinds outside this state's list reach the error tail.
            break;
        // This state separates a following SQL92_RESERVED_INTO, which leads to 3, from a long set
        // of kinds that all lead to 4.
        case 46:
            // The kind compared against SQL92_RESERVED_INTO and the follow set.
            int LA1616_47 = input.LA(1);
            int index1616_47 = input.Index;
            // After the rewind, the "log" tests read the marked token.
            input.Rewind();
            s = -1;
            // SQL92_RESERVED_INTO is checked first. With "log" at the mark it selects 3 before the
            // long set is evaluated.
            if (LA1616_47 == SQL92_RESERVED_INTO && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 3;}
            else
            {
                // The set mixes named kinds, raw type numbers and ranges. It includes -1, ANTLR's
                // end-of-input type, so input that stops right here can still reach 4. Each range,
                // such as SELECTBLOB through SEMICOLON, covers whatever kinds are numbered between
                // its bounds, so renumbering the vocabulary changes the set. Example: MINUS_SIGN
                // next with "log" at the mark gives 4.
                bool followAlt = (LA1616_47 == -1 || LA1616_47 == 6 || LA1616_47 == BINDVAR_QUESTION_MARK || LA1616_47 == CHAR_STRING || LA1616_47 == CHAR_STRING_PERL || LA1616_47 == COLON || LA1616_47 == DELIMITED_ID || LA1616_47 == EXACT_NUM_LIT || LA1616_47 == INTRODUCER || LA1616_47 == LEFT_PAREN || LA1616_47 == MINUS_SIGN || LA1616_47 == NATIONAL_CHAR_STRING_LIT || LA1616_47 == PLSQL_NON_RESERVED_CONNECT_BY_ROOT
                    || (LA1616_47 >= PLSQL_NON_RESERVED_PIVOT && LA1616_47 <= PLSQL_NON_RESERVED_USING)
                    || LA1616_47 == 79 || LA1616_47 == 81 || LA1616_47 == 93 || LA1616_47 == 98 || LA1616_47 == 104 || LA1616_47 == 117
                    || (LA1616_47 >= SELECTBLOB && LA1616_47 <= SEMICOLON)
                    || LA1616_47 == 133 || LA1616_47 == 135 || LA1616_47 == 138 || LA1616_47 == 144
                    || (LA1616_47 >= SQL92_RESERVED_CURRENT && LA1616_47 <= SQL92_RESERVED_DATE)
                    || (LA1616_47 >= SQL92_RESERVED_DEFAULT && LA1616_47 <= SQL92_RESERVED_DELETE)
                    || LA1616_47 == SQL92_RESERVED_DISTINCT
                    || (LA1616_47 >= SQL92_RESERVED_ELSE && LA1616_47 <= SQL92_RESERVED_FETCH)
                    || (LA1616_47 >= SQL92_RESERVED_NOT && LA1616_47 <= SQL92_RESERVED_NULL)
                    || (LA1616_47 >= SQL92_RESERVED_PRIOR && LA1616_47 <= SQL92_RESERVED_PROCEDURE)
                    || LA1616_47 == 189 || LA1616_47 == 191 || LA1616_47 == 196 || LA1616_47 == 198 || LA1616_47 == 202 || LA1616_47 == 204
                    || LA1616_47 == UNSIGNED_INTEGER)
                    && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log");
                // When the kind is neither SQL92_RESERVED_INTO nor in the set, s stays -1.
                if (followAlt)
                {s = 4;}
            }
            // The entry position is restored on every path.
            input.Seek(index1616_47);
            // 3 or 4 is returned.
            if ( s >= 0 ) return s;
            // Reached when the kind is outside both groups or the marked text is not "log".
            break;
        // Predicate state: F or 4.
        case 47:
            // The kind is read but plays no part in the choice.
            int LA1616_48 = input.LA(1);
            int index1616_48 = input.Index;
            // The rewind makes both tests read the marked token.
            input.Rewind();
            s = -1;
            // Example: fragment false with "log" at the mark gives 4.
            if (EvaluatePredicate(synpred279_PLSQLALLV1_fragment) && EvaluatePredicate(synpred279_PLSQLALLV1_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = F;}
            else if (Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 4;}
            // The saved index is restored.
            input.Seek(index1616_48);
            // F or 4 is returned.
            if ( s >= 0 ) return s;
            // Only marked text other than "log" ends here.
            break;
        // Identifier state with PERIOD first.
        case 48:
            // The kind read before the rewind.
            int LA1616_49 = input.LA(1);
            int index1616_49 = input.Index;
            // After the rewind, LT(1) reads the marked token.
            input.Rewind();
            s = -1;
            // Example: PERIOD next with "log" at the mark returns FOR_NOTATION.
            if (LA1616_49 == PERIOD && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = FOR_NOTATION;}
            else if (LA1616_49 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = G;}
            else if (LA1616_49 == DELIMITED_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 7;}
            else
            {
                // The shared group sends four kinds to 8.
                bool reservedAlt = (LA1616_49 == 79 || LA1616_49 == 158 || LA1616_49 == 184 || LA1616_49 == SQL92_RESERVED_SUBTYPE) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log");
                // The single reserved-word tests follow, ending with SQL92_RESERVED_FETCH.
                if (reservedAlt)
                {s = 8;}
                else if (LA1616_49 == SQL92_RESERVED_EXISTS && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = 9;}
                else if (LA1616_49 == SQL92_RESERVED_DELETE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = B;}
                else if (LA1616_49 == SQL92_RESERVED_CURSOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BAD;}
                else if (LA1616_49 == SQL92_RESERVED_PRIOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BINDVAR_QUESTION_MARK;}
                else if (LA1616_49 == PLSQL_RESERVED_LOCK && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BIT_STRING_LIT;}
                else if (LA1616_49 == SQL92_RESERVED_CURRENT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = C;}
                else if (LA1616_49 == SQL92_RESERVED_TRUE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CARRET_OPERATOR_PART;}
                else if (LA1616_49 == SQL92_RESERVED_FALSE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING;}
                else if (LA1616_49 == SQL92_RESERVED_EXCEPTION && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_F;}
                else if (LA1616_49 == PLSQL_NON_RESERVED_PIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL;}
                else if (LA1616_49 == PLSQL_NON_RESERVED_UNPIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL_F;}
                else if (LA1616_49 == SQL92_RESERVED_CASE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COLON;}
                else if (LA1616_49 == SQL92_RESERVED_FETCH && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COMMA;}
            }
            // The entry position is restored.
            input.Seek(index1616_49);
            // Example: SQL92_RESERVED_CURRENT next returns C.
            if ( s >= 0 ) return s;
            // No match leads to the error.
            break;
        // Predicate state: F or 4.
        case 49:
            // This kind does not affect the result.
            int LA1616_50 = input.LA(1);
            int index1616_50 = input.Index;
            // After the rewind, both tests read the marked token.
            input.Rewind();
            s = -1;
            // Example: fragment true and "log" at the mark returns F.
            if (EvaluatePredicate(synpred279_PLSQLALLV1_fragment) && EvaluatePredicate(synpred279_PLSQLALLV1_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = F;}
            else if (Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 4;}
            // The saved position is restored.
            input.Seek(index1616_50);
            // F or 4 is returned.
            if ( s >= 0 ) return s;
            // Reached only for marked text other than "log".
            break;
        // The last identifier state, with PERIOD tested last.
        case 50:
            // The upcoming kind.
            int LA1616_51 = input.LA(1);
            int index1616_51 = input.Index;
            // The rewind makes the "log" tests read the marked token.
            input.Rewind();
            s = -1;
            // Example: DELIMITED_ID next with "log" at the mark returns 7.
            if (LA1616_51 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = G;}
            else if (LA1616_51 == DELIMITED_ID && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
            {s = 7;}
            else
            {
                // Four kinds share target 8.
                bool reservedAlt = (LA1616_51 == 79 || LA1616_51 == 158 || LA1616_51 == 184 || LA1616_51 == SQL92_RESERVED_SUBTYPE) && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log");
                // The single reserved words follow, ending with PERIOD to FOR_NOTATION.
                if (reservedAlt)
                {s = 8;}
                else if (LA1616_51 == SQL92_RESERVED_EXISTS && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = 9;}
                else if (LA1616_51 == SQL92_RESERVED_DELETE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = B;}
                else if (LA1616_51 == SQL92_RESERVED_CURSOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BAD;}
                else if (LA1616_51 == SQL92_RESERVED_PRIOR && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BINDVAR_QUESTION_MARK;}
                else if (LA1616_51 == PLSQL_RESERVED_LOCK && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = BIT_STRING_LIT;}
                else if (LA1616_51 == SQL92_RESERVED_CURRENT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = C;}
                else if (LA1616_51 == SQL92_RESERVED_TRUE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CARRET_OPERATOR_PART;}
                else if (LA1616_51 == SQL92_RESERVED_FALSE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING;}
                else if (LA1616_51 == SQL92_RESERVED_EXCEPTION && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_F;}
                else if (LA1616_51 == PLSQL_NON_RESERVED_PIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL;}
                else if (LA1616_51 == PLSQL_NON_RESERVED_UNPIVOT && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = CHAR_STRING_PERL_F;}
                else if (LA1616_51 == SQL92_RESERVED_CASE && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COLON;}
                else if (LA1616_51 == SQL92_RESERVED_FETCH && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = COMMA;}
                else if (LA1616_51 == PERIOD && Extensions.equalsIgnoreCase(Extensions.getText(tokenStream.LT(1)), "log"))
                {s = FOR_NOTATION;}
            }
            // The entry position is restored.
            input.Seek(index1616_51);
            // Example: SQL92_RESERVED_TRUE next returns CARRET_OPERATOR_PART.
            if ( s >= 0 ) return s;
            // A miss leads to the code below the switch.
            break;
    }
    // During speculative parsing, the error is reported by setting state.failed and returning -1
    // rather than throwing. The enclosing speculation can then try another path. Every case has
    // already restored the stream by this point.
    if (state.backtracking > 0) {state.failed = true; return -1;}
    // The exception records the DFA's description, decision number 1616, the state on entry kept
    // in initialState, and the stream, so the message points at the state where prediction failed.
    var nvae =
        new global::Antlr.Runtime.NoViableAltException(dfa.Description, 1616, initialState, (global::Antlr.Runtime.IIntStream)input);
    // dfa.Error receives the exception before it is thrown, so the DFA can act on the failure
    // first.
    dfa.Error(nvae);
    // Outside backtracking, a failed prediction always ends in this exception. The method never
    // returns -1 on this path.
    throw nvae;
}
    }
}
