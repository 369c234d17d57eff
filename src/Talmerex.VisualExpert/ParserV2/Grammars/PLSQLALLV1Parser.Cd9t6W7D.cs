/*
 * Picks the next DFA state for prediction decision 801 in the states where token type alone is not
 * enough and the text of a token must also be checked. The DFA passes a local state number s from
 * 0 to 14. The matching case reads the next token's type, checks it, and in most branches also
 * checks a token's text, obtained through getText and equalsIgnoreCase, against a fixed keyword
 * list, then returns the number of the state to move to. Every case records the stream index first
 * and seeks back to it before returning or falling through, so the stream position is the same on
 * exit as on entry. If no branch of the chosen case matches, or s has no case, control reaches the
 * shared tail, which either marks a failed backtracking attempt or reports and throws a
 * no-viable-alternative error.
 */
using System;
using System.Collections.Generic;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System.CodeDom.Compiler;

    public partial class PLSQLALLV1Parser : BaseParser
    {
        /// <summary>
        /// Only s values 0 to 14 have a case. Any other value skips the switch and goes straight to
        /// the failure handling at the end, so a successful result is a state number of zero or
        /// more, and -1 comes back only while backtracking.
        /// </summary>
        private int SpecialStateTransition801(DFA dfa, int s, IIntStream _input)
        {
            // The cast requires the incoming stream to be a token stream, so LA and LT below
            // return token types and tokens, not characters.
            var input = (ITokenStream)_input;
            // Each case sets s to -1 and then to a target state, so the incoming value is kept
            // here for the exception built at the end.
            int _s = s;

            // Within a case, the branches are tried from top to bottom and the first match wins.
            // Reordering them changes which state is chosen whenever two conditions could both
            // hold for one token.
            switch (s)
            {
                case 0:
                    // The type of the next token is read before the rewind below, so this type
                    // test uses the token at the position the DFA is currently at.
                    int LA801_87 = input.LA(1);
                    // The current position is saved so that the Seek at the end of the case can
                    // return the stream exactly here, whatever the rewind moved it to.
                    int index801_87 = input.Index;
                    // Rewind moves the stream back to the most recent mark, so the LT(1) text
                    // checks in this case read the token at that mark. That token can differ from
                    // the one whose type is in LA801_87.
                    input.Rewind();
                    // -1 means no transition has been chosen yet, and it stays -1 only if no
                    // branch below matches.
                    s = -1;
                    // The type test covers both keyword groups, because the whole disjunction is
                    // inside one pair of parentheses. Example: type REGULAR_ID with text "force"
                    // or "unlimited" gives NATIONAL_CHAR_STRING_LIT, while REGULAR_ID with text
                    // "grant" matches neither branch.
                    if ((LA801_87 == REGULAR_ID) && (( input.LT(1).getText().equalsIgnoreCase("force") ||  input.LT(1).getText().equalsIgnoreCase("query") ||  input.LT(1).getText().equalsIgnoreCase("change") ||  input.LT(1).getText().equalsIgnoreCase("flashback") ||  input.LT(1).getText().equalsIgnoreCase("become") ||  input.LT(1).getText().equalsIgnoreCase("manage") ||  input.LT(1).getText().equalsIgnoreCase("restricted") ||  input.LT(1).getText().equalsIgnoreCase("audit") ) || ( input.LT(1).getText().equalsIgnoreCase("unlimited") )))
                    {
                        // Constants such as this one are used here as DFA state numbers returned
                        // to the caller, not as token types being tested.
                        s = NATIONAL_CHAR_STRING_LIT;
                    }

                    else if ((LA801_87 == 21 || LA801_87 == 51 || LA801_87 == SQL92_RESERVED_ON) && (( input.LT(1).getText().equalsIgnoreCase("query") ||  input.LT(1).getText().equalsIgnoreCase("flashback") )))
                    {
                        // This branch is reached only if the first one failed. Types 21, 51 or
                        // SQL92_RESERVED_ON with text "query" or "flashback" lead here, and
                        // because the first branch needs REGULAR_ID, the two never compete for the
                        // same token.
                        s = NATIONAL_CHAR_STRING_LIT_F;
                    }

                    // This restores the position saved before the rewind, so the DFA continues
                    // from the same token whether or not a branch matched.
                    input.Seek(index801_87);
                    // A match ends this prediction step with the new state. Otherwise break leaves
                    // the switch and the failure tail runs.
                    if (s >= 0) return s;
                    break;

                case 1:
                    int LA801_88 = input.LA(1);
                    int index801_88 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Unlike case 0, this keyword list leaves out "flashback". So
                    // SQL92_RESERVED_ANY with text "flashback" fails here, also fails the next
                    // branch, which needs type 21, 51 or SQL92_RESERVED_ON, and leaves s at -1.
                    if ((LA801_88 == SQL92_RESERVED_ANY) && (( input.LT(1).getText().equalsIgnoreCase("force") ||  input.LT(1).getText().equalsIgnoreCase("query") ||  input.LT(1).getText().equalsIgnoreCase("change") ||  input.LT(1).getText().equalsIgnoreCase("become") ||  input.LT(1).getText().equalsIgnoreCase("manage") ||  input.LT(1).getText().equalsIgnoreCase("restricted") ||  input.LT(1).getText().equalsIgnoreCase("audit") ) || ( input.LT(1).getText().equalsIgnoreCase("unlimited") )))
                    {
                        // NEWLINE is the state for SQL92_RESERVED_ANY followed by one of the seven
                        // listed words or "unlimited".
                        s = NEWLINE;
                    }

                    else if ((LA801_88 == 21 || LA801_88 == 51 || LA801_88 == SQL92_RESERVED_ON) && (( input.LT(1).getText().equalsIgnoreCase("query") ||  input.LT(1).getText().equalsIgnoreCase("flashback") )))
                    {
                        s = NATIONAL_CHAR_STRING_LIT_F;
                    }

                    // The same restore as in every case. It runs before the return, so even a
                    // successful prediction consumes no tokens.
                    input.Seek(index801_88);
                    if (s >= 0) return s;
                    break;

                case 2:
                    int LA801_89 = input.LA(1);
                    int index801_89 = input.Index;
                    input.Rewind();
                    s = -1;
                    // REGULAR_ID with any listed word except "flashback" goes to
                    // PLSQL_NON_RESERVED_ELSIF. REGULAR_ID with "flashback" matches none of this
                    // case's five branches and ends in the failure tail.
                    if ((LA801_89 == REGULAR_ID) && (( input.LT(1).getText().equalsIgnoreCase("force") ||  input.LT(1).getText().equalsIgnoreCase("query") ||  input.LT(1).getText().equalsIgnoreCase("change") ||  input.LT(1).getText().equalsIgnoreCase("become") ||  input.LT(1).getText().equalsIgnoreCase("manage") ||  input.LT(1).getText().equalsIgnoreCase("restricted") ||  input.LT(1).getText().equalsIgnoreCase("audit") ) || ( input.LT(1).getText().equalsIgnoreCase("unlimited") )))
                    {
                        s = PLSQL_NON_RESERVED_ELSIF;
                    }

                    else if ((LA801_89 == SQL92_RESERVED_FROM) && (( input.LT(1).getText().equalsIgnoreCase("force") ||  input.LT(1).getText().equalsIgnoreCase("query") ||  input.LT(1).getText().equalsIgnoreCase("change") ||  input.LT(1).getText().equalsIgnoreCase("become") ||  input.LT(1).getText().equalsIgnoreCase("manage") ||  input.LT(1).getText().equalsIgnoreCase("restricted") ||  input.LT(1).getText().equalsIgnoreCase("audit") ) || ( input.LT(1).getText().equalsIgnoreCase("unlimited") )))
                    {
                        // SQL92_RESERVED_FROM uses the same list as the branch above, also without
                        // "flashback".
                        s = DOUBLE_ASTERISK;
                    }

                    else if ((LA801_89 == COMMA) && (( input.LT(1).getText().equalsIgnoreCase("force") ||  input.LT(1).getText().equalsIgnoreCase("query") ||  input.LT(1).getText().equalsIgnoreCase("change") ||  input.LT(1).getText().equalsIgnoreCase("flashback") ||  input.LT(1).getText().equalsIgnoreCase("become") ||  input.LT(1).getText().equalsIgnoreCase("manage") ||  input.LT(1).getText().equalsIgnoreCase("restricted") ||  input.LT(1).getText().equalsIgnoreCase("audit") ) || ( input.LT(1).getText().equalsIgnoreCase("unlimited") )))
                    {
                        // COMMA is the only type in this case whose list includes "flashback". So
                        // COMMA with text "flashback" still reaches DOLLAR_SIGN.
                        s = DOLLAR_SIGN;
                    }

                    else if ((LA801_89 == LEFT_PAREN) && (( input.LT(1).getText().equalsIgnoreCase("query") ||  input.LT(1).getText().equalsIgnoreCase("flashback") )))
                    {
                        // LEFT_PAREN and SQL92_RESERVED_ON below both accept only "query" or
                        // "flashback", but they lead to different states. Example: LEFT_PAREN with
                        // "query" gives NATIONAL_CHAR_STRING_LIT_F, and ON with "query" gives
                        // PLSQL_NON_RESERVED_CONNECT_BY_ROOT.
                        s = NATIONAL_CHAR_STRING_LIT_F;
                    }

                    else if ((LA801_89 == SQL92_RESERVED_ON) && (( input.LT(1).getText().equalsIgnoreCase("query") ||  input.LT(1).getText().equalsIgnoreCase("flashback") )))
                    {
                        s = PLSQL_NON_RESERVED_CONNECT_BY_ROOT;
                    }

                    // Restores the saved index so the caller's view of the stream is unchanged.
                    input.Seek(index801_89);
                    if (s >= 0) return s;
                    break;

                case 3:
                    int LA801_90 = input.LA(1);
                    int index801_90 = input.Index;
                    input.Rewind();
                    s = -1;
                    // This has the same two branches and targets as cases 1, 5 and 14. Only the
                    // type read from the stream differs in its local variable name.
                    if ((LA801_90 == SQL92_RESERVED_ANY) && (( input.LT(1).getText().equalsIgnoreCase("force") ||  input.LT(1).getText().equalsIgnoreCase("query") ||  input.LT(1).getText().equalsIgnoreCase("change") ||  input.LT(1).getText().equalsIgnoreCase("become") ||  input.LT(1).getText().equalsIgnoreCase("manage") ||  input.LT(1).getText().equalsIgnoreCase("restricted") ||  input.LT(1).getText().equalsIgnoreCase("audit") ) || ( input.LT(1).getText().equalsIgnoreCase("unlimited") )))
                    {
                        s = NEWLINE;
                    }

                    else if ((LA801_90 == 21 || LA801_90 == 51 || LA801_90 == SQL92_RESERVED_ON) && (( input.LT(1).getText().equalsIgnoreCase("query") ||  input.LT(1).getText().equalsIgnoreCase("flashback") )))
                    {
                        s = NATIONAL_CHAR_STRING_LIT_F;
                    }

                    // Restores the saved index before the result is returned or the failure tail
                    // runs.
                    input.Seek(index801_90);
                    if (s >= 0) return s;
                    break;

                case 4:
                    int LA801_91 = input.LA(1);
                    int index801_91 = input.Index;
                    input.Rewind();
                    s = -1;
                    // This state has ten branches that differ mainly in the token type. Apart from
                    // the SQL92_RESERVED_CONNECT-to-SQL92_RESERVED_CREATE group and the
                    // PLSQL_RESERVED_INDEX branch, each accepts the full word list including
                    // "flashback".
                    if ((LA801_91 == SQL92_RESERVED_ALL) && (( input.LT(1).getText().equalsIgnoreCase("force") ||  input.LT(1).getText().equalsIgnoreCase("query") ||  input.LT(1).getText().equalsIgnoreCase("change") ||  input.LT(1).getText().equalsIgnoreCase("flashback") ||  input.LT(1).getText().equalsIgnoreCase("become") ||  input.LT(1).getText().equalsIgnoreCase("manage") ||  input.LT(1).getText().equalsIgnoreCase("restricted") ||  input.LT(1).getText().equalsIgnoreCase("audit") ) || ( input.LT(1).getText().equalsIgnoreCase("unlimited") )))
                    {
                        s = HEX_STRING_LIT;
                    }

                    else if ((LA801_91 == REGULAR_ID) && (( input.LT(1).getText().equalsIgnoreCase("force") ||  input.LT(1).getText().equalsIgnoreCase("query") ||  input.LT(1).getText().equalsIgnoreCase("change") ||  input.LT(1).getText().equalsIgnoreCase("flashback") ||  input.LT(1).getText().equalsIgnoreCase("become") ||  input.LT(1).getText().equalsIgnoreCase("manage") ||  input.LT(1).getText().equalsIgnoreCase("restricted") ||  input.LT(1).getText().equalsIgnoreCase("audit") ) || ( input.LT(1).getText().equalsIgnoreCase("unlimited") )))
                    {
                        // REGULAR_ID is only tested after SQL92_RESERVED_ALL, but the two types
                        // cannot both hold, so the order between them does not affect the result.
                        s = I;
                    }

                    else if ((LA801_91 == 81 || LA801_91 == 86 || (LA801_91 >= SQL92_RESERVED_CONNECT && LA801_91 <= SQL92_RESERVED_CREATE) || LA801_91 == SQL92_RESERVED_DROP || LA801_91 == SQL92_RESERVED_GRANT) && (( input.LT(1).getText().equalsIgnoreCase("force") ||  input.LT(1).getText().equalsIgnoreCase("query") ||  input.LT(1).getText().equalsIgnoreCase("change") ||  input.LT(1).getText().equalsIgnoreCase("become") ||  input.LT(1).getText().equalsIgnoreCase("manage") ||  input.LT(1).getText().equalsIgnoreCase("restricted") ||  input.LT(1).getText().equalsIgnoreCase("audit") ) || ( input.LT(1).getText().equalsIgnoreCase("unlimited") )))
                    {
                        // The range test is inclusive at both ends, so any token type numerically
                        // between SQL92_RESERVED_CONNECT and SQL92_RESERVED_CREATE also leads to
                        // INTRODUCER. This group's list leaves out "flashback".
                        s = INTRODUCER;
                    }

                    else if ((LA801_91 == SQL92_RESERVED_ALTER) && (( input.LT(1).getText().equalsIgnoreCase("force") ||  input.LT(1).getText().equalsIgnoreCase("query") ||  input.LT(1).getText().equalsIgnoreCase("change") ||  input.LT(1).getText().equalsIgnoreCase("flashback") ||  input.LT(1).getText().equalsIgnoreCase("become") ||  input.LT(1).getText().equalsIgnoreCase("manage") ||  input.LT(1).getText().equalsIgnoreCase("restricted") ||  input.LT(1).getText().equalsIgnoreCase("audit") ) || ( input.LT(1).getText().equalsIgnoreCase("unlimited") )))
                    {
                        // From here to SQL92_RESERVED_ON, each reserved-word type has its own
                        // target state, and all of them share the full keyword list.
                        s = J;
                    }

                    else if ((LA801_91 == SQL92_RESERVED_DELETE) && (( input.LT(1).getText().equalsIgnoreCase("force") ||  input.LT(1).getText().equalsIgnoreCase("query") ||  input.LT(1).getText().equalsIgnoreCase("change") ||  input.LT(1).getText().equalsIgnoreCase("flashback") ||  input.LT(1).getText().equalsIgnoreCase("become") ||  input.LT(1).getText().equalsIgnoreCase("manage") ||  input.LT(1).getText().equalsIgnoreCase("restricted") ||  input.LT(1).getText().equalsIgnoreCase("audit") ) || ( input.LT(1).getText().equalsIgnoreCase("unlimited") )))
                    {
                        s = K;
                    }

                    else if ((LA801_91 == SQL92_RESERVED_INSERT) && (( input.LT(1).getText().equalsIgnoreCase("force") ||  input.LT(1).getText().equalsIgnoreCase("query") ||  input.LT(1).getText().equalsIgnoreCase("change") ||  input.LT(1).getText().equalsIgnoreCase("flashback") ||  input.LT(1).getText().equalsIgnoreCase("become") ||  input.LT(1).getText().equalsIgnoreCase("manage") ||  input.LT(1).getText().equalsIgnoreCase("restricted") ||  input.LT(1).getText().equalsIgnoreCase("audit") ) || ( input.LT(1).getText().equalsIgnoreCase("unlimited") )))
                    {
                        s = L;
                    }

                    else if ((LA801_91 == SQL92_RESERVED_SELECT) && (( input.LT(1).getText().equalsIgnoreCase("force") ||  input.LT(1).getText().equalsIgnoreCase("query") ||  input.LT(1).getText().equalsIgnoreCase("change") ||  input.LT(1).getText().equalsIgnoreCase("flashback") ||  input.LT(1).getText().equalsIgnoreCase("become") ||  input.LT(1).getText().equalsIgnoreCase("manage") ||  input.LT(1).getText().equalsIgnoreCase("restricted") ||  input.LT(1).getText().equalsIgnoreCase("audit") ) || ( input.LT(1).getText().equalsIgnoreCase("unlimited") )))
                    {
                        s = LEFT_BRACE;
                    }

                    else if ((LA801_91 == SQL92_RESERVED_UPDATE) && (( input.LT(1).getText().equalsIgnoreCase("force") ||  input.LT(1).getText().equalsIgnoreCase("query") ||  input.LT(1).getText().equalsIgnoreCase("change") ||  input.LT(1).getText().equalsIgnoreCase("flashback") ||  input.LT(1).getText().equalsIgnoreCase("become") ||  input.LT(1).getText().equalsIgnoreCase("manage") ||  input.LT(1).getText().equalsIgnoreCase("restricted") ||  input.LT(1).getText().equalsIgnoreCase("audit") ) || ( input.LT(1).getText().equalsIgnoreCase("unlimited") )))
                    {
                        s = LEFT_BRACKET;
                    }

                    else if ((LA801_91 == SQL92_RESERVED_ON) && (( input.LT(1).getText().equalsIgnoreCase("force") ||  input.LT(1).getText().equalsIgnoreCase("query") ||  input.LT(1).getText().equalsIgnoreCase("change") ||  input.LT(1).getText().equalsIgnoreCase("flashback") ||  input.LT(1).getText().equalsIgnoreCase("become") ||  input.LT(1).getText().equalsIgnoreCase("manage") ||  input.LT(1).getText().equalsIgnoreCase("restricted") ||  input.LT(1).getText().equalsIgnoreCase("audit") ) || ( input.LT(1).getText().equalsIgnoreCase("unlimited") )))
                    {
                        // SQL92_RESERVED_ON lands on LEFT_PAREN here, whereas in cases 0, 1 and 3
                        // it leads to NATIONAL_CHAR_STRING_LIT_F.
                        s = LEFT_PAREN;
                    }

                    else if ((LA801_91 == PLSQL_RESERVED_INDEX) && (( input.LT(1).getText().equalsIgnoreCase("query") ||  input.LT(1).getText().equalsIgnoreCase("flashback") )))
                    {
                        // PLSQL_RESERVED_INDEX accepts only "query" or "flashback". Example: INDEX
                        // with text "force" matches none of the ten branches, leaves s at -1 and
                        // ends in the failure tail.
                        s = LESS_THAN_OP;
                    }

                    // Restores the stream after up to ten type and text checks, none of which
                    // consumed input.
                    input.Seek(index801_91);
                    if (s >= 0) return s;
                    break;

                case 5:
                    int LA801_92 = input.LA(1);
                    int index801_92 = input.Index;
                    input.Rewind();
                    s = -1;
                    // SQL92_RESERVED_ANY with a listed word goes to NEWLINE, and types 21, 51 or
                    // ON with "query" or "flashback" go to NATIONAL_CHAR_STRING_LIT_F.
                    if ((LA801_92 == SQL92_RESERVED_ANY) && (( input.LT(1).getText().equalsIgnoreCase("force") ||  input.LT(1).getText().equalsIgnoreCase("query") ||  input.LT(1).getText().equalsIgnoreCase("change") ||  input.LT(1).getText().equalsIgnoreCase("become") ||  input.LT(1).getText().equalsIgnoreCase("manage") ||  input.LT(1).getText().equalsIgnoreCase("restricted") ||  input.LT(1).getText().equalsIgnoreCase("audit") ) || ( input.LT(1).getText().equalsIgnoreCase("unlimited") )))
                    {
                        s = NEWLINE;
                    }

                    else if ((LA801_92 == 21 || LA801_92 == 51 || LA801_92 == SQL92_RESERVED_ON) && (( input.LT(1).getText().equalsIgnoreCase("query") ||  input.LT(1).getText().equalsIgnoreCase("flashback") )))
                    {
                        s = NATIONAL_CHAR_STRING_LIT_F;
                    }

                    input.Seek(index801_92);
                    if (s >= 0) return s;
                    break;

                case 6:
                    int LA801_93 = input.LA(1);
                    int index801_93 = input.Index;
                    input.Rewind();
                    s = -1;
                    // This has the same branches as case 2 without the leading REGULAR_ID test, so
                    // a REGULAR_ID token matches nothing in this state.
                    if ((LA801_93 == SQL92_RESERVED_FROM) && (( input.LT(1).getText().equalsIgnoreCase("force") ||  input.LT(1).getText().equalsIgnoreCase("query") ||  input.LT(1).getText().equalsIgnoreCase("change") ||  input.LT(1).getText().equalsIgnoreCase("become") ||  input.LT(1).getText().equalsIgnoreCase("manage") ||  input.LT(1).getText().equalsIgnoreCase("restricted") ||  input.LT(1).getText().equalsIgnoreCase("audit") ) || ( input.LT(1).getText().equalsIgnoreCase("unlimited") )))
                    {
                        s = DOUBLE_ASTERISK;
                    }

                    else if ((LA801_93 == COMMA) && (( input.LT(1).getText().equalsIgnoreCase("force") ||  input.LT(1).getText().equalsIgnoreCase("query") ||  input.LT(1).getText().equalsIgnoreCase("change") ||  input.LT(1).getText().equalsIgnoreCase("flashback") ||  input.LT(1).getText().equalsIgnoreCase("become") ||  input.LT(1).getText().equalsIgnoreCase("manage") ||  input.LT(1).getText().equalsIgnoreCase("restricted") ||  input.LT(1).getText().equalsIgnoreCase("audit") ) || ( input.LT(1).getText().equalsIgnoreCase("unlimited") )))
                    {
                        s = DOLLAR_SIGN;
                    }

                    else if ((LA801_93 == LEFT_PAREN) && (( input.LT(1).getText().equalsIgnoreCase("query") ||  input.LT(1).getText().equalsIgnoreCase("flashback") )))
                    {
                        // LEFT_PAREN here requires "query" or "flashback". LEFT_PAREN with text
                        // "force" fails every branch of this case.
                        s = NATIONAL_CHAR_STRING_LIT_F;
                    }

                    else if ((LA801_93 == SQL92_RESERVED_ON) && (( input.LT(1).getText().equalsIgnoreCase("query") ||  input.LT(1).getText().equalsIgnoreCase("flashback") )))
                    {
                        s = PLSQL_NON_RESERVED_CONNECT_BY_ROOT;
                    }

                    // Restores the position saved at the start of this case.
                    input.Seek(index801_93);
                    if (s >= 0) return s;
                    break;

                case 7:
                    int LA801_94 = input.LA(1);
                    int index801_94 = input.Index;
                    input.Rewind();
                    s = -1;
                    // This is the only branch of this state, and its list includes "flashback".
                    // Any other type, or REGULAR_ID with another word, fails.
                    if ((LA801_94 == REGULAR_ID) && (( input.LT(1).getText().equalsIgnoreCase("force") ||  input.LT(1).getText().equalsIgnoreCase("query") ||  input.LT(1).getText().equalsIgnoreCase("change") ||  input.LT(1).getText().equalsIgnoreCase("flashback") ||  input.LT(1).getText().equalsIgnoreCase("become") ||  input.LT(1).getText().equalsIgnoreCase("manage") ||  input.LT(1).getText().equalsIgnoreCase("restricted") ||  input.LT(1).getText().equalsIgnoreCase("audit") ) || ( input.LT(1).getText().equalsIgnoreCase("unlimited") )))
                    {
                        // PLSQL_NON_RESERVED_MODEL is the single possible target of this state.
                        s = PLSQL_NON_RESERVED_MODEL;
                    }

                    input.Seek(index801_94);
                    if (s >= 0) return s;
                    break;

                case 8:
                    int LA801_95 = input.LA(1);
                    int index801_95 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Case 8 is the one state whose branches mostly test the token type alone.
                    // Types 138 or 146 or SQL92_RESERVED_FROM go to the literal state 3 with no
                    // text check.
                    if ((LA801_95 == 138 || LA801_95 == 146 || LA801_95 == SQL92_RESERVED_FROM))
                    {
                        s = 3;
                    }

                    else if ((LA801_95 == COMMA))
                    {
                        // COMMA goes straight to BINDVAR_QUESTION_MARK whatever the token's text
                        // is.
                        s = BINDVAR_QUESTION_MARK;
                    }

                    else if ((LA801_95 == REGULAR_ID))
                    {
                        // REGULAR_ID needs no keyword check here, unlike in most other cases.
                        s = BIT_STRING_LIT;
                    }

                    else if ((LA801_95 == LEFT_PAREN || LA801_95 == SQL92_RESERVED_ON))
                    {
                        // LEFT_PAREN and SQL92_RESERVED_ON share one target in this state.
                        s = B;
                    }

                    else if ((LA801_95 == SQL92_RESERVED_VIEW) && (( input.LT(1).getText().equalsIgnoreCase("merge") )))
                    {
                        // SQL92_RESERVED_VIEW is accepted only when the text is "merge". VIEW with
                        // any other text, for example "query", leaves s at -1.
                        s = C;
                    }

                    // Restores the stream even though the first four branches read no token text.
                    input.Seek(index801_95);
                    if (s >= 0) return s;
                    break;

                case 9:
                    int LA801_96 = input.LA(1);
                    int index801_96 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Both SQL92_RESERVED_ANY and SQL92_RESERVED_CONNECT go to NEWLINE, using the
                    // list without "flashback".
                    if ((LA801_96 == SQL92_RESERVED_ANY || LA801_96 == SQL92_RESERVED_CONNECT) && (( input.LT(1).getText().equalsIgnoreCase("force") ||  input.LT(1).getText().equalsIgnoreCase("query") ||  input.LT(1).getText().equalsIgnoreCase("change") ||  input.LT(1).getText().equalsIgnoreCase("become") ||  input.LT(1).getText().equalsIgnoreCase("manage") ||  input.LT(1).getText().equalsIgnoreCase("restricted") ||  input.LT(1).getText().equalsIgnoreCase("audit") ) || ( input.LT(1).getText().equalsIgnoreCase("unlimited") )))
                    {
                        s = NEWLINE;
                    }

                    else if ((LA801_96 == SQL92_RESERVED_FROM) && (( input.LT(1).getText().equalsIgnoreCase("force") ||  input.LT(1).getText().equalsIgnoreCase("query") ||  input.LT(1).getText().equalsIgnoreCase("change") ||  input.LT(1).getText().equalsIgnoreCase("become") ||  input.LT(1).getText().equalsIgnoreCase("manage") ||  input.LT(1).getText().equalsIgnoreCase("restricted") ||  input.LT(1).getText().equalsIgnoreCase("audit") ) || ( input.LT(1).getText().equalsIgnoreCase("unlimited") )))
                    {
                        // SQL92_RESERVED_FROM here also lacks "flashback". FROM with "flashback"
                        // fails this state.
                        s = DOUBLE_ASTERISK;
                    }

                    else if ((LA801_96 == COMMA) && (( input.LT(1).getText().equalsIgnoreCase("force") ||  input.LT(1).getText().equalsIgnoreCase("query") ||  input.LT(1).getText().equalsIgnoreCase("change") ||  input.LT(1).getText().equalsIgnoreCase("flashback") ||  input.LT(1).getText().equalsIgnoreCase("become") ||  input.LT(1).getText().equalsIgnoreCase("manage") ||  input.LT(1).getText().equalsIgnoreCase("restricted") ||  input.LT(1).getText().equalsIgnoreCase("audit") ) || ( input.LT(1).getText().equalsIgnoreCase("unlimited") )))
                    {
                        // COMMA keeps the full list, as it does in cases 2, 6, 10 and 11.
                        s = DOLLAR_SIGN;
                    }

                    else if ((LA801_96 == REGULAR_ID) && (( input.LT(1).getText().equalsIgnoreCase("force") ||  input.LT(1).getText().equalsIgnoreCase("query") ||  input.LT(1).getText().equalsIgnoreCase("change") ||  input.LT(1).getText().equalsIgnoreCase("flashback") ||  input.LT(1).getText().equalsIgnoreCase("become") ||  input.LT(1).getText().equalsIgnoreCase("manage") ||  input.LT(1).getText().equalsIgnoreCase("restricted") ||  input.LT(1).getText().equalsIgnoreCase("audit") ) || ( input.LT(1).getText().equalsIgnoreCase("unlimited") )))
                    {
                        // REGULAR_ID goes to NOT_EQUAL_OP in this state, and "flashback" is
                        // accepted for it.
                        s = NOT_EQUAL_OP;
                    }

                    else if ((LA801_96 == 51 || LA801_96 == 178 || LA801_96 == SQL92_RESERVED_VIEW) && (( input.LT(1).getText().equalsIgnoreCase("query") ||  input.LT(1).getText().equalsIgnoreCase("flashback") )))
                    {
                        // Types 51, 178 or SQL92_RESERVED_VIEW need "query" or "flashback" and go
                        // to NATIONAL_CHAR_STRING_LIT_F.
                        s = NATIONAL_CHAR_STRING_LIT_F;
                    }

                    // Restores the saved index.
                    input.Seek(index801_96);
                    if (s >= 0) return s;
                    break;

                case 10:
                    int LA801_97 = input.LA(1);
                    int index801_97 = input.Index;
                    input.Rewind();
                    s = -1;
                    // REGULAR_ID is accepted with no text check and goes to the literal state 3.
                    // No REGULAR_ID token in this state reaches the keyword tests below.
                    if ((LA801_97 == REGULAR_ID))
                    {
                        s = 3;
                    }

                    else if ((LA801_97 == COMMA) && (( input.LT(1).getText().equalsIgnoreCase("force") ||  input.LT(1).getText().equalsIgnoreCase("query") ||  input.LT(1).getText().equalsIgnoreCase("change") ||  input.LT(1).getText().equalsIgnoreCase("flashback") ||  input.LT(1).getText().equalsIgnoreCase("become") ||  input.LT(1).getText().equalsIgnoreCase("manage") ||  input.LT(1).getText().equalsIgnoreCase("restricted") ||  input.LT(1).getText().equalsIgnoreCase("audit") ) || ( input.LT(1).getText().equalsIgnoreCase("unlimited") )))
                    {
                        // COMMA with any of the nine words goes to DOLLAR_SIGN.
                        s = DOLLAR_SIGN;
                    }

                    else if ((LA801_97 == SQL92_RESERVED_FROM) && (( input.LT(1).getText().equalsIgnoreCase("force") ||  input.LT(1).getText().equalsIgnoreCase("query") ||  input.LT(1).getText().equalsIgnoreCase("change") ||  input.LT(1).getText().equalsIgnoreCase("become") ||  input.LT(1).getText().equalsIgnoreCase("manage") ||  input.LT(1).getText().equalsIgnoreCase("restricted") ||  input.LT(1).getText().equalsIgnoreCase("audit") ) || ( input.LT(1).getText().equalsIgnoreCase("unlimited") )))
                    {
                        // The FROM list lacks "flashback", as in the other states.
                        s = DOUBLE_ASTERISK;
                    }

                    else if ((LA801_97 == LEFT_PAREN || LA801_97 == SQL92_RESERVED_ON) && (( input.LT(1).getText().equalsIgnoreCase("query") ||  input.LT(1).getText().equalsIgnoreCase("flashback") )))
                    {
                        // LEFT_PAREN and SQL92_RESERVED_ON both need "query" or "flashback" and
                        // share DOUBLE_AT_SIGN as their target.
                        s = DOUBLE_AT_SIGN;
                    }

                    // Restores the saved index.
                    input.Seek(index801_97);
                    if (s >= 0) return s;
                    break;

                case 11:
                    int LA801_98 = input.LA(1);
                    int index801_98 = input.Index;
                    input.Rewind();
                    s = -1;
                    // This has the same branch set and targets as case 6.
                    if ((LA801_98 == SQL92_RESERVED_FROM) && (( input.LT(1).getText().equalsIgnoreCase("force") ||  input.LT(1).getText().equalsIgnoreCase("query") ||  input.LT(1).getText().equalsIgnoreCase("change") ||  input.LT(1).getText().equalsIgnoreCase("become") ||  input.LT(1).getText().equalsIgnoreCase("manage") ||  input.LT(1).getText().equalsIgnoreCase("restricted") ||  input.LT(1).getText().equalsIgnoreCase("audit") ) || ( input.LT(1).getText().equalsIgnoreCase("unlimited") )))
                    {
                        s = DOUBLE_ASTERISK;
                    }

                    else if ((LA801_98 == COMMA) && (( input.LT(1).getText().equalsIgnoreCase("force") ||  input.LT(1).getText().equalsIgnoreCase("query") ||  input.LT(1).getText().equalsIgnoreCase("change") ||  input.LT(1).getText().equalsIgnoreCase("flashback") ||  input.LT(1).getText().equalsIgnoreCase("become") ||  input.LT(1).getText().equalsIgnoreCase("manage") ||  input.LT(1).getText().equalsIgnoreCase("restricted") ||  input.LT(1).getText().equalsIgnoreCase("audit") ) || ( input.LT(1).getText().equalsIgnoreCase("unlimited") )))
                    {
                        s = DOLLAR_SIGN;
                    }

                    else if ((LA801_98 == LEFT_PAREN) && (( input.LT(1).getText().equalsIgnoreCase("query") ||  input.LT(1).getText().equalsIgnoreCase("flashback") )))
                    {
                        s = NATIONAL_CHAR_STRING_LIT_F;
                    }

                    else if ((LA801_98 == SQL92_RESERVED_ON) && (( input.LT(1).getText().equalsIgnoreCase("query") ||  input.LT(1).getText().equalsIgnoreCase("flashback") )))
                    {
                        s = PLSQL_NON_RESERVED_CONNECT_BY_ROOT;
                    }

                    // Restores the saved index.
                    input.Seek(index801_98);
                    if (s >= 0) return s;
                    break;

                case 12:
                    int LA801_99 = input.LA(1);
                    int index801_99 = input.Index;
                    input.Rewind();
                    s = -1;
                    // This is a single branch with the full list including "flashback", leading to
                    // state O.
                    if ((LA801_99 == REGULAR_ID) && (( input.LT(1).getText().equalsIgnoreCase("force") ||  input.LT(1).getText().equalsIgnoreCase("query") ||  input.LT(1).getText().equalsIgnoreCase("change") ||  input.LT(1).getText().equalsIgnoreCase("flashback") ||  input.LT(1).getText().equalsIgnoreCase("become") ||  input.LT(1).getText().equalsIgnoreCase("manage") ||  input.LT(1).getText().equalsIgnoreCase("restricted") ||  input.LT(1).getText().equalsIgnoreCase("audit") ) || ( input.LT(1).getText().equalsIgnoreCase("unlimited") )))
                    {
                        s = O;
                    }

                    // Restores the saved index.
                    input.Seek(index801_99);
                    if (s >= 0) return s;
                    break;

                case 13:
                    int LA801_100 = input.LA(1);
                    int index801_100 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Four types, 86, 117, 138 and SQL92_RESERVED_PUBLIC, share the NEWLINE target
                    // and the list without "flashback".
                    if ((LA801_100 == 86 || LA801_100 == 117 || LA801_100 == 138 || LA801_100 == SQL92_RESERVED_PUBLIC) && (( input.LT(1).getText().equalsIgnoreCase("force") ||  input.LT(1).getText().equalsIgnoreCase("query") ||  input.LT(1).getText().equalsIgnoreCase("change") ||  input.LT(1).getText().equalsIgnoreCase("become") ||  input.LT(1).getText().equalsIgnoreCase("manage") ||  input.LT(1).getText().equalsIgnoreCase("restricted") ||  input.LT(1).getText().equalsIgnoreCase("audit") ) || ( input.LT(1).getText().equalsIgnoreCase("unlimited") )))
                    {
                        s = NEWLINE;
                    }

                    else if ((LA801_100 == 21 || LA801_100 == 51 || LA801_100 == SQL92_RESERVED_ON) && (( input.LT(1).getText().equalsIgnoreCase("query") ||  input.LT(1).getText().equalsIgnoreCase("flashback") )))
                    {
                        s = NATIONAL_CHAR_STRING_LIT_F;
                    }

                    // Restores the saved index.
                    input.Seek(index801_100);
                    if (s >= 0) return s;
                    break;

                case 14:
                    int LA801_101 = input.LA(1);
                    int index801_101 = input.Index;
                    input.Rewind();
                    s = -1;
                    // This has the same two branches as case 1.
                    if ((LA801_101 == SQL92_RESERVED_ANY) && (( input.LT(1).getText().equalsIgnoreCase("force") ||  input.LT(1).getText().equalsIgnoreCase("query") ||  input.LT(1).getText().equalsIgnoreCase("change") ||  input.LT(1).getText().equalsIgnoreCase("become") ||  input.LT(1).getText().equalsIgnoreCase("manage") ||  input.LT(1).getText().equalsIgnoreCase("restricted") ||  input.LT(1).getText().equalsIgnoreCase("audit") ) || ( input.LT(1).getText().equalsIgnoreCase("unlimited") )))
                    {
                        s = NEWLINE;
                    }

                    else if ((LA801_101 == 21 || LA801_101 == 51 || LA801_101 == SQL92_RESERVED_ON) && (( input.LT(1).getText().equalsIgnoreCase("query") ||  input.LT(1).getText().equalsIgnoreCase("flashback") )))
                    {
                        s = NATIONAL_CHAR_STRING_LIT_F;
                    }

                    // Restores the saved index; this is the last predicated state handled by this
                    // method.
                    input.Seek(index801_101);
                    if (s >= 0) return s;
                    break;
            }

            // This is reached when the chosen case matched nothing, or s had no case. While
            // backtracking, the failure is signalled through state.failed and -1 instead of an
            // exception, and the caller must check failed.
            if (state.backtracking > 0) {state.failed = true; return -1;}
            // The exception carries the DFA description, decision number 801, the original state
            // kept in _s and the stream. When a case ran, Seek has already put that stream back at
            // the token the prediction began on.
            var nvae =
                new NoViableAltException(dfa.Description, 801, _s, input);
            // The DFA's Error method receives the exception before it is thrown.
            dfa.Error(nvae);
            // Outside backtracking there is no fallback, so the exception leaves this method and
            // prediction for decision 801 stops here.
            throw nvae;
        }
    }
}
