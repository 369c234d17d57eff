/*
 * Chooses among the alternatives of parser decision 702 when its prediction automaton reaches a
 * state that token type alone cannot settle. Each special state first reads the type of the token
 * the automaton has reached. It then rewinds to the mark set when prediction began, so LT(1) is
 * the decision's first token, and compares that token's text case-insensitively with option words
 * such as tablespace, oidindex, organization, storage, lob or logging. The stream is then sought
 * back so scanning can resume, and a non-negative result is returned as the automaton's next
 * state. A state where nothing matches ends in a backtracking failure or a NoViableAltException.
 */
using System;
using Antlr.Runtime;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class PLSQLALLV1Parser : BaseParser
    {
        /// <summary>
        /// Takes the special-state index s and returns the automaton state to move to. Every case
        /// from 0 to 87 follows one protocol: capture the reached token's type and the stream
        /// index, rewind, run an else-if chain where the first matching branch wins, then seek
        /// back. Many cases are textual copies of one another, and nothing links the copies. The
        /// dfa argument is used only on the failure path, where its Description goes into the
        /// exception.
        /// </summary>
        private int SpecialStateTransition702(DFA dfa, int s, IIntStream _input)
        {
        	// The cast throws InvalidCastException if the automaton runs over a stream that is not
        	// a token stream. Every LA, LT, Index, Rewind and Seek call below needs the
        	// token-stream view.
        	ITokenStream input = (ITokenStream)_input;
            // Every case overwrites s with -1 or with its result, so the entered special-state
            // index is copied here for the NoViableAltException raised when no branch matches.
            int _s = s;
            // Only indices 0 through 87 have cases. Any other value skips the switch with s
            // unchanged and goes straight to the backtracking check and the exception after it.
            switch (s)
            {
                // Case 0 holds a four-test rule set keyed on organization and oidindex. Separate
                // copies of it sit in cases 4 to 7, 22, 23, 27, 36, 37, 39, 40, 48, 52, 53, 55, 58
                // to 61, 72, 74, 77, 79, 82, 83 and 86. A change to how this choice is made must
                // be repeated in each copy by hand.
                case 0:
                    // Type of the token the automaton has reached, read before rewinding. After
                    // the rewind, LA(1) would report the decision's first token instead, so the
                    // order of these two steps matters.
                    int LA702_310 = input.LA(1);
                    // Scan position saved here so the Seek after the tests returns the stream to
                    // exactly where the automaton stopped, whether or not a branch matches.
                    int index702_310 = input.Index;
                    // Rewind with no argument goes back to the most recent mark, the one set when
                    // prediction started, so LT(1) below is the decision's first token. The type
                    // tests use the saved LA702_310, while every keyword test reads the text at
                    // that earlier position. The two positions are usually different tokens.
                    input.Rewind();
                    // -1 marks "no branch matched". It survives to the check after Seek and sends
                    // control out of the switch to the failure handling.
                    s = -1;
                    // Keyword tests use equalsIgnoreCase, so 'OIDINDEX' and 'OidIndex' pass like
                    // 'oidindex'. Example: an identifier reached after a decision that began at
                    // 'oidindex' yields O. The same identifier after 'organization' passes none of
                    // the four tests, because the identifier and parenthesis test accepts only
                    // oidindex.
                    if ((LA702_310 == REGULAR_ID || LA702_310 == RIGHT_PAREN) && input.LT(1).getText().equalsIgnoreCase("oidindex"))
                    {
                        s = O;
                    }
                    else if (LA702_310 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        // PERIOD is the one type here that accepts either keyword. A period
                        // reached after 'ORGANIZATION' and a period after 'oidindex' both give
                        // SQL92_RESERVED_BEGIN, while a period after 'storage' leaves s at -1.
                        s = SQL92_RESERVED_BEGIN;
                    }
                    else if (LA702_310 == 9 && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        // Token type 9 is compared by its bare number rather than a named
                        // constant. Reached after a decision that opened with 'organization', it
                        // yields SQL92_RESERVED_BY. Oidindex is not accepted by this test.
                        s = SQL92_RESERVED_BY;
                    }
                    else if (LA702_310 == SQL92_RESERVED_DEFAULT && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        // DEFAULT also demands organization: DEFAULT after 'Organization' gives
                        // PLSQL_RESERVED_RESOURCE, and DEFAULT after 'oidindex' ends the chain
                        // with s still -1.
                        s = PLSQL_RESERVED_RESOURCE;
                    }

                    // Seek runs on every path through the case, match or not, so the automaton
                    // resumes from the position it had reached rather than from the decision
                    // start.
                    input.Seek(index702_310);
                    // Any non-negative value is a real target and is returned at once, so only the
                    // -1 default falls through to break.
                    if (s >= 0)
                        return s;
                    // Leaving the switch with s at -1 leads to the backtracking failure or the
                    // NoViableAltException below.
                    break;
                // Case 1 opens the largest shared rule set, keyed on tablespace, xmltype, oidindex
                // and cluster. Copies sit in cases 9, 10, 14, 16, 25, 26, 28, 51, 56, 57, 65, 67,
                // 73 and 87. A variant in cases 2, 3, 15, 20, 24, 29, 33, 50, 62, 76 and 81
                // differs only in where CREATE and GRANT lead.
                case 1:
                    int LA702_1133 = input.LA(1);
                    int index702_1133 = input.Index;
                    input.Rewind();
                    s = -1;
                    // A left parenthesis is accepted only when the decision began at 'oidindex' or
                    // 'cluster'. LEFT_PAREN after a 'tablespace' start fails, because no later
                    // branch in this chain tests LEFT_PAREN.
                    if (LA702_1133 == LEFT_PAREN && (input.LT(1).getText().equalsIgnoreCase("oidindex") || input.LT(1).getText().equalsIgnoreCase("cluster")))
                    {
                        s = LESS_THAN_OR_EQUALS_OP;
                    }
                    else if (LA702_1133 == PERIOD)
                    {
                        // PERIOD, REGULAR_ID, IS and NOT carry no keyword condition in this set.
                        // Each earlier branch checks its type first and short-circuits, so for
                        // these four types the decision-start text is never read.
                        s = H;
                    }
                    else if (LA702_1133 == PLSQL_RESERVED_COMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        // COMPRESS here, and NOCOMPRESS further down, need the decision to have
                        // started at 'tablespace'. 'xmltype' does not count for them, unlike the
                        // AS, statement-end and CREATE or GRANT branches below, so COMPRESS after
                        // 'xmltype' fails.
                        s = M;
                    }
                    else if (LA702_1133 == REGULAR_ID)
                    {
                        // An identifier reached at this point gives MINUS_SIGN whatever the
                        // opening word was, even 'oidindex' or 'cluster'.
                        s = MINUS_SIGN;
                    }
                    else if (LA702_1133 == PLSQL_RESERVED_NOCOMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = MLCOMMENT_F;
                    }
                    else if (LA702_1133 == SQL92_RESERVED_AS && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = MODEL_KEYWORD;
                    }
                    else if ((LA702_1133 == SEMICOLON || LA702_1133 == SOLIDUS) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        // Semicolon and solidus share one target. Example: SEMICOLON after a
                        // decision that began at 'XmlType' gives NATIONAL_CHAR_STRING_LIT.
                        // SEMICOLON after 'cluster' matches nothing and fails.
                        s = NATIONAL_CHAR_STRING_LIT;
                    }
                    else if (LA702_1133 == -1 && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        // -1 is the type ANTLR reports at end of input. A decision that began at
                        // 'tablespace' and reached the end of the token stream lands on NEWLINE
                        // here.
                        s = NEWLINE;
                    }
                    else if ((LA702_1133 == SQL92_RESERVED_CREATE || LA702_1133 == SQL92_RESERVED_GRANT) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        // In this form of the rule set, CREATE and GRANT have their own target,
                        // QS_BRACE. The variant in case 2 folds them into the end-of-input branch
                        // instead.
                        s = QS_BRACE;
                    }
                    else if (LA702_1133 == SQL92_RESERVED_IS)
                    {
                        // IS gives N and NOT, in the next branch, gives
                        // NATIONAL_CHAR_STRING_LIT_F, with no keyword test for either.
                        s = N;
                    }
                    else if (LA702_1133 == SQL92_RESERVED_NOT)
                    {
                        s = NATIONAL_CHAR_STRING_LIT_F;
                    }

                    // The position is restored before the result is returned, so a hit on PERIOD
                    // or REGULAR_ID does not leave the stream at the decision's first token.
                    input.Seek(index702_1133);
                    if (s >= 0)
                        return s;
                    break;
                // Variant of the case 1 rules. End of input, CREATE and GRANT all share NEWLINE,
                // and no QS_BRACE branch exists. PERIOD is tested before LEFT_PAREN, which changes
                // nothing, since the two branches test different token types.
                case 2:
                    int LA702_1225 = input.LA(1);
                    int index702_1225 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Example: GRANT reached after a decision that began at 'tablespace' yields
                    // NEWLINE here but QS_BRACE in case 1, so the two rule sets cannot be swapped
                    // for one another.
                    if (LA702_1225 == PERIOD)
                    {
                        s = H;
                    }
                    else if (LA702_1225 == LEFT_PAREN && (input.LT(1).getText().equalsIgnoreCase("oidindex") || input.LT(1).getText().equalsIgnoreCase("cluster")))
                    {
                        s = LESS_THAN_OR_EQUALS_OP;
                    }
                    else if (LA702_1225 == PLSQL_RESERVED_COMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = M;
                    }
                    else if (LA702_1225 == REGULAR_ID)
                    {
                        s = MINUS_SIGN;
                    }
                    else if (LA702_1225 == PLSQL_RESERVED_NOCOMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = MLCOMMENT_F;
                    }
                    else if (LA702_1225 == SQL92_RESERVED_AS && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = MODEL_KEYWORD;
                    }
                    else if ((LA702_1225 == SEMICOLON || LA702_1225 == SOLIDUS) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NATIONAL_CHAR_STRING_LIT;
                    }
                    else if ((LA702_1225 == -1 || LA702_1225 == SQL92_RESERVED_CREATE || LA702_1225 == SQL92_RESERVED_GRANT) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        // One combined branch for -1, CREATE and GRANT. Each still needs
                        // 'tablespace' or 'xmltype' at the decision start, so CREATE after an
                        // 'oidindex' start leaves s at -1.
                        s = NEWLINE;
                    }
                    else if (LA702_1225 == SQL92_RESERVED_IS)
                    {
                        s = N;
                    }
                    else if (LA702_1225 == SQL92_RESERVED_NOT)
                    {
                        s = NATIONAL_CHAR_STRING_LIT_F;
                    }

                    input.Seek(index702_1225);
                    if (s >= 0)
                        return s;
                    break;
                // Exact copy of the case 2 rule set under a different saved-position name. The two
                // cases share no code, so a change to one must be made in the other by hand.
                case 3:
                    int LA702_1248 = input.LA(1);
                    int index702_1248 = input.Index;
                    input.Rewind();
                    s = -1;
                    // PERIOD goes to H whatever keyword opened the decision, after 'cluster' as
                    // readily as after 'tablespace'.
                    if (LA702_1248 == PERIOD)
                    {
                        s = H;
                    }
                    else if (LA702_1248 == LEFT_PAREN && (input.LT(1).getText().equalsIgnoreCase("oidindex") || input.LT(1).getText().equalsIgnoreCase("cluster")))
                    {
                        s = LESS_THAN_OR_EQUALS_OP;
                    }
                    else if (LA702_1248 == PLSQL_RESERVED_COMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = M;
                    }
                    else if (LA702_1248 == REGULAR_ID)
                    {
                        s = MINUS_SIGN;
                    }
                    else if (LA702_1248 == PLSQL_RESERVED_NOCOMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = MLCOMMENT_F;
                    }
                    else if (LA702_1248 == SQL92_RESERVED_AS && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = MODEL_KEYWORD;
                    }
                    else if ((LA702_1248 == SEMICOLON || LA702_1248 == SOLIDUS) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NATIONAL_CHAR_STRING_LIT;
                    }
                    else if ((LA702_1248 == -1 || LA702_1248 == SQL92_RESERVED_CREATE || LA702_1248 == SQL92_RESERVED_GRANT) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NEWLINE;
                    }
                    else if (LA702_1248 == SQL92_RESERVED_IS)
                    {
                        s = N;
                    }
                    else if (LA702_1248 == SQL92_RESERVED_NOT)
                    {
                        s = NATIONAL_CHAR_STRING_LIT_F;
                    }

                    input.Seek(index702_1248);
                    if (s >= 0)
                        return s;
                    break;
                // Same four organization and oidindex tests as case 0, in the same order. Example:
                // RIGHT_PAREN reached after a decision that opened with 'OIDINDEX' returns O.
                // RIGHT_PAREN after 'organization' fails, because organization is accepted only
                // with PERIOD, type 9 or DEFAULT.
                case 4:
                    int LA702_381 = input.LA(1);
                    int index702_381 = input.Index;
                    input.Rewind();
                    s = -1;
                    // The type test comes first in each branch and the && short-circuits, so
                    // LT(1)'s text is fetched only for identifier, parenthesis, period, type 9 or
                    // DEFAULT tokens.
                    if ((LA702_381 == REGULAR_ID || LA702_381 == RIGHT_PAREN) && input.LT(1).getText().equalsIgnoreCase("oidindex"))
                    {
                        s = O;
                    }
                    else if (LA702_381 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_BEGIN;
                    }
                    else if (LA702_381 == 9 && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = SQL92_RESERVED_BY;
                    }
                    else if (LA702_381 == SQL92_RESERVED_DEFAULT && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = PLSQL_RESERVED_RESOURCE;
                    }

                    input.Seek(index702_381);
                    if (s >= 0)
                        return s;
                    break;
                // Case 0's rule set with the PERIOD test moved ahead of the identifier test.
                // REGULAR_ID, RIGHT_PAREN and PERIOD are different token types, so no input gets a
                // different result because of the swap.
                case 5:
                    int LA702_311 = input.LA(1);
                    int index702_311 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Example: PERIOD after a decision that began at 'oidindex' hits this first
                    // test and yields SQL92_RESERVED_BEGIN without evaluating the branches below.
                    if (LA702_311 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_BEGIN;
                    }
                    else if ((LA702_311 == REGULAR_ID || LA702_311 == RIGHT_PAREN) && input.LT(1).getText().equalsIgnoreCase("oidindex"))
                    {
                        s = O;
                    }
                    else if (LA702_311 == 9 && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = SQL92_RESERVED_BY;
                    }
                    else if (LA702_311 == SQL92_RESERVED_DEFAULT && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = PLSQL_RESERVED_RESOURCE;
                    }

                    input.Seek(index702_311);
                    if (s >= 0)
                        return s;
                    break;
                // Same ordering as case 5. Example: DEFAULT reached after 'ORGANIZATION' yields
                // PLSQL_RESERVED_RESOURCE, while DEFAULT after 'oidindex' leaves s at -1 and the
                // decision fails.
                case 6:
                    int LA702_313 = input.LA(1);
                    int index702_313 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Mixed-case text still matches here: a period after 'Organization' passes,
                    // since every keyword comparison in this method ignores case.
                    if (LA702_313 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_BEGIN;
                    }
                    else if ((LA702_313 == REGULAR_ID || LA702_313 == RIGHT_PAREN) && input.LT(1).getText().equalsIgnoreCase("oidindex"))
                    {
                        s = O;
                    }
                    else if (LA702_313 == 9 && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = SQL92_RESERVED_BY;
                    }
                    else if (LA702_313 == SQL92_RESERVED_DEFAULT && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = PLSQL_RESERVED_RESOURCE;
                    }

                    input.Seek(index702_313);
                    if (s >= 0)
                        return s;
                    break;
                // Another copy of the case 5 ordering. Editing this case alone would make it
                // disagree with the other copies of the organization and oidindex rules.
                case 7:
                    int LA702_315 = input.LA(1);
                    int index702_315 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Example: PERIOD after 'lob' fails this test, and no later branch here
                    // accepts PERIOD, so s stays -1.
                    if (LA702_315 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_BEGIN;
                    }
                    else if ((LA702_315 == REGULAR_ID || LA702_315 == RIGHT_PAREN) && input.LT(1).getText().equalsIgnoreCase("oidindex"))
                    {
                        s = O;
                    }
                    else if (LA702_315 == 9 && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = SQL92_RESERVED_BY;
                    }
                    else if (LA702_315 == SQL92_RESERVED_DEFAULT && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = PLSQL_RESERVED_RESOURCE;
                    }

                    input.Seek(index702_315);
                    if (s >= 0)
                        return s;
                    break;
                // Case 8 has its own rule set of twelve branches. It mixes unconditional type
                // matches (PERIOD, LEFT_PAREN, REGULAR_ID, the statement ends, UNSIGNED_INTEGER
                // and several literal types) with keyword lists. Those lists include opaque,
                // compute, usage and flashback, which no other case tests.
                case 8:
                    int LA702_345 = input.LA(1);
                    int index702_345 = input.Index;
                    input.Rewind();
                    s = -1;
                    // PERIOD, LEFT_PAREN and REGULAR_ID need no keyword in this case. LEFT_PAREN
                    // is unconditional here, whereas the case 1 rule set asks for oidindex or
                    // cluster.
                    if (LA702_345 == PERIOD)
                    {
                        s = H;
                    }
                    else if (LA702_345 == LEFT_PAREN)
                    {
                        // LEFT_PAREN reached gives HASH_SIGN whatever word opened the decision.
                        s = HASH_SIGN;
                    }
                    else if (LA702_345 == REGULAR_ID)
                    {
                        // REGULAR_ID gives HEX_STRING_LIT here, while the case 1 family sends it
                        // to MINUS_SIGN.
                        s = HEX_STRING_LIT;
                    }
                    else if ((LA702_345 == PLSQL_RESERVED_COMPRESS || LA702_345 == PLSQL_RESERVED_NOCOMPRESS) && (input.LT(1).getText().equalsIgnoreCase("opaque") || input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("compute") || input.LT(1).getText().equalsIgnoreCase("usage") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")))
                    {
                        // Reached for COMPRESS or NOCOMPRESS when the decision began at one of
                        // nine words: opaque, monitoring, organization, tablespace, logging,
                        // nologging, compute, usage or filesystem_like_logging. Example:
                        // NOCOMPRESS after 'USAGE' yields I, while NOCOMPRESS after 'xmltype' is
                        // not accepted by this branch.
                        s = I;
                    }
                    else if (LA702_345 == -1 || LA702_345 == SEMICOLON || LA702_345 == SOLIDUS || LA702_345 == SQL92_RESERVED_AS || LA702_345 == SQL92_RESERVED_CREATE || LA702_345 == SQL92_RESERVED_GRANT)
                    {
                        // End of input (-1), SEMICOLON, SOLIDUS, AS, CREATE and GRANT all go to
                        // INTRODUCER with no keyword test, so a statement ending right here
                        // resolves the same way whatever keyword opened the decision.
                        s = INTRODUCER;
                    }
                    else if ((LA702_345 == DELIMITED_ID || LA702_345 == INTRODUCER) && (input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("flashback") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("xmltype") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")))
                    {
                        // DELIMITED_ID or INTRODUCER is paired with an eight-word list: disable,
                        // monitoring, flashback, logging, nologging, enable, xmltype and
                        // filesystem_like_logging. INTRODUCER appears both as a tested type here
                        // and as the value returned by the branch above, in two separate roles.
                        s = J;
                    }
                    else if ((LA702_345 == 79 || LA702_345 == 158 || LA702_345 == 184 || LA702_345 == SQL92_RESERVED_SUBTYPE) && (input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("xmltype") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")))
                    {
                        // Literal types 79, 158 and 184 plus SUBTYPE share a five-word list
                        // (monitoring, logging, nologging, xmltype, filesystem_like_logging) that
                        // leaves out disable, enable and flashback.
                        s = K;
                    }
                    else if (((LA702_345 >= PLSQL_NON_RESERVED_PIVOT && LA702_345 <= PLSQL_NON_RESERVED_UNPIVOT) || LA702_345 == PLSQL_RESERVED_LOCK || (LA702_345 >= SQL92_RESERVED_CURRENT && LA702_345 <= SQL92_RESERVED_CURSOR) || LA702_345 == SQL92_RESERVED_DELETE || (LA702_345 >= SQL92_RESERVED_EXCEPTION && LA702_345 <= SQL92_RESERVED_FALSE) || LA702_345 == SQL92_RESERVED_PRIOR || LA702_345 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("flashback") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("xmltype") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")))
                    {
                        // The range tests accept every type numbered between the named bounds, so
                        // they depend on the numbering of the token constants. Adding or
                        // renumbering tokens in the vocabulary changes which types these branches
                        // accept, without any edit here.
                        s = L;
                    }
                    else if (LA702_345 == SQL92_RESERVED_CASE && (input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("xmltype") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")))
                    {
                        // SQL92_RESERVED_CASE uses the five-word list without flashback, enable or
                        // disable. Example: CASE after 'logging' yields LEFT_BRACE.
                        s = LEFT_BRACE;
                    }
                    else if (LA702_345 == SQL92_RESERVED_FETCH && (input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("flashback") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("xmltype") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")))
                    {
                        // FETCH has its own branch with the eight-word list, but the range branch
                        // above runs first. Because the first match wins, FETCH would be taken
                        // there instead if its number fell inside one of those ranges.
                        s = LEFT_BRACKET;
                    }
                    else if ((LA702_345 == SQL92_RESERVED_BY || LA702_345 == SQL92_RESERVED_TABLE) && (input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")))
                    {
                        // BY or TABLE needs one of the four logging words (monitoring, logging,
                        // nologging, filesystem_like_logging). Xmltype is not among them, so TABLE
                        // after 'xmltype' is not taken by this branch.
                        s = LEFT_PAREN;
                    }
                    else if (LA702_345 == 6 || LA702_345 == 33 || LA702_345 == 173 || LA702_345 == 175 || LA702_345 == 198 || LA702_345 == UNSIGNED_INTEGER)
                    {
                        // Final branch: UNSIGNED_INTEGER and the literal types 6, 33, 173, 175 and
                        // 198 go to LESS_THAN_OP with no keyword condition.
                        s = LESS_THAN_OP;
                    }

                    // Restoring the saved index even after a match lets the automaton continue its
                    // scan from the token it had reached.
                    input.Seek(index702_345);
                    if (s >= 0)
                        return s;
                    break;
                // Copy of the case 1 rule set, with CREATE and GRANT routed to QS_BRACE and end of
                // input to NEWLINE.
                case 9:
                    int LA702_433 = input.LA(1);
                    int index702_433 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Example: LEFT_PAREN after a decision opened by 'CLUSTER' gives
                    // LESS_THAN_OR_EQUALS_OP. The same LEFT_PAREN after 'tablespace' leaves s at
                    // -1.
                    if (LA702_433 == LEFT_PAREN && (input.LT(1).getText().equalsIgnoreCase("oidindex") || input.LT(1).getText().equalsIgnoreCase("cluster")))
                    {
                        s = LESS_THAN_OR_EQUALS_OP;
                    }
                    else if (LA702_433 == PERIOD)
                    {
                        s = H;
                    }
                    else if (LA702_433 == PLSQL_RESERVED_COMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = M;
                    }
                    else if (LA702_433 == REGULAR_ID)
                    {
                        s = MINUS_SIGN;
                    }
                    else if (LA702_433 == PLSQL_RESERVED_NOCOMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = MLCOMMENT_F;
                    }
                    else if (LA702_433 == SQL92_RESERVED_AS && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = MODEL_KEYWORD;
                    }
                    else if ((LA702_433 == SEMICOLON || LA702_433 == SOLIDUS) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NATIONAL_CHAR_STRING_LIT;
                    }
                    else if (LA702_433 == -1 && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NEWLINE;
                    }
                    else if ((LA702_433 == SQL92_RESERVED_CREATE || LA702_433 == SQL92_RESERVED_GRANT) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        // CREATE after 'xmltype' gives QS_BRACE here. In the case 2 variant the
                        // same pair gives NEWLINE.
                        s = QS_BRACE;
                    }
                    else if (LA702_433 == SQL92_RESERVED_IS)
                    {
                        s = N;
                    }
                    else if (LA702_433 == SQL92_RESERVED_NOT)
                    {
                        s = NATIONAL_CHAR_STRING_LIT_F;
                    }

                    input.Seek(index702_433);
                    if (s >= 0)
                        return s;
                    break;
                // Case 10 repeats the case 1 tests once more. Worked case: COMPRESS after
                // 'tablespace' returns M and NOCOMPRESS after 'tablespace' returns MLCOMMENT_F.
                // Either of them after 'xmltype' returns nothing, since both branches accept only
                // tablespace.
                case 10:
                    int LA702_978 = input.LA(1);
                    int index702_978 = input.Index;
                    input.Rewind();
                    s = -1;
                    if (LA702_978 == LEFT_PAREN && (input.LT(1).getText().equalsIgnoreCase("oidindex") || input.LT(1).getText().equalsIgnoreCase("cluster")))
                    {
                        s = LESS_THAN_OR_EQUALS_OP;
                    }
                    else if (LA702_978 == PERIOD)
                    {
                        s = H;
                    }
                    else if (LA702_978 == PLSQL_RESERVED_COMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = M;
                    }
                    else if (LA702_978 == REGULAR_ID)
                    {
                        s = MINUS_SIGN;
                    }
                    else if (LA702_978 == PLSQL_RESERVED_NOCOMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = MLCOMMENT_F;
                    }
                    else if (LA702_978 == SQL92_RESERVED_AS && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = MODEL_KEYWORD;
                    }
                    else if ((LA702_978 == SEMICOLON || LA702_978 == SOLIDUS) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NATIONAL_CHAR_STRING_LIT;
                    }
                    else if (LA702_978 == -1 && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NEWLINE;
                    }
                    else if ((LA702_978 == SQL92_RESERVED_CREATE || LA702_978 == SQL92_RESERVED_GRANT) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = QS_BRACE;
                    }
                    else if (LA702_978 == SQL92_RESERVED_IS)
                    {
                        // IS needs no keyword: even after an opening word that no other branch
                        // accepts, such as 'storage', IS returns N.
                        s = N;
                    }
                    else if (LA702_978 == SQL92_RESERVED_NOT)
                    {
                        s = NATIONAL_CHAR_STRING_LIT_F;
                    }

                    input.Seek(index702_978);
                    if (s >= 0)
                        return s;
                    break;
                // Case 11 splits by token type into twenty branches. Thirteen of them each map one
                // reserved-word type to its own target and all require organization or oidindex at
                // the decision start. Case 19 has a per-type layout in the same order but with
                // other targets.
                case 11:
                    int LA702_1790 = input.LA(1);
                    int index702_1790 = input.Index;
                    input.Rewind();
                    s = -1;
                    // UNSIGNED_INTEGER and literal types 6 and 33 go to QS_BRACK, and DEFAULT goes
                    // to SEPARATOR_NEWLINE, without any keyword test. REGULAR_ID accepts
                    // organization, but RIGHT_PAREN accepts cluster instead. COMMA or PERIOD
                    // accept cluster plus the logging words, so COMMA after 'Cluster' gives
                    // SEPARATOR and COMMA after 'oidindex' matches nothing.
                    if (LA702_1790 == 6 || LA702_1790 == 33 || LA702_1790 == UNSIGNED_INTEGER)
                        s = QS_BRACK;
                    else if (LA702_1790 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("oidindex") || input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")))
                        s = QS_OTHER;
                    else if (LA702_1790 == RIGHT_PAREN && (input.LT(1).getText().equalsIgnoreCase("cluster") || input.LT(1).getText().equalsIgnoreCase("oidindex") || input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")))
                        s = QS_OTHER_CH;
                    else if ((LA702_1790 == INTRODUCER || LA702_1790 == LEFT_PAREN) && input.LT(1).getText().equalsIgnoreCase("oidindex"))
                        s = O;
                    else if (LA702_1790 == DELIMITED_ID && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                        s = QS_PAREN;
                    else if (LA702_1790 == SQL92_RESERVED_EXISTS && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                        s = QUESTION_MARK;
                    else if (LA702_1790 == SQL92_RESERVED_DELETE && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                        s = QUOTE;
                    else if (LA702_1790 == SQL92_RESERVED_CURSOR && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                        s = R;
                    else if (LA702_1790 == SQL92_RESERVED_PRIOR && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                        s = REGULAR_ID;
                    else if (LA702_1790 == PLSQL_RESERVED_LOCK && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                        s = REGULAR_ID_F;
                    else if (LA702_1790 == SQL92_RESERVED_CURRENT && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                        s = REMCOMMENT_F;
                    else if (LA702_1790 == SQL92_RESERVED_TRUE && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                        s = RIGHT_BRACE;
                    else if (LA702_1790 == SQL92_RESERVED_FALSE && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                        s = RIGHT_BRACKET;
                    else if (LA702_1790 == SQL92_RESERVED_EXCEPTION && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                        s = RIGHT_PAREN;
                    else if (LA702_1790 == PLSQL_NON_RESERVED_PIVOT && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                        s = S;
                    else if (LA702_1790 == PLSQL_NON_RESERVED_UNPIVOT && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                        s = SELECTBLOB;
                    else if (LA702_1790 == SQL92_RESERVED_FETCH && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                        s = SEMICOLON;
                    else if ((LA702_1790 == COMMA || LA702_1790 == PERIOD) && (input.LT(1).getText().equalsIgnoreCase("cluster") || input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")))
                        s = SEPARATOR;
                    else if (LA702_1790 == SQL92_RESERVED_DEFAULT)
                        s = SEPARATOR_NEWLINE;
                    else if (LA702_1790 == SQL92_RESERVED_NULL && (input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")))
                        s = SIMPLE_LETTER;

                    // The branches above have no braces, so braces must be added before giving any
                    // of them a second statement, or the else-if chain breaks.
                    input.Seek(index702_1790);
                    if (s >= 0)
                        return s;
                    break;
                // Case 12 decides on text alone. After the rewind only LT(1)'s text is compared,
                // so the type of the reached token has no bearing on the result.
                case 12:
                    int LA702_2688 = input.LA(1);
                    int index702_2688 = input.Index;
                    input.Rewind();
                    s = -1;
                    // 'oidindex' gives O, and 'parallel' or 'storage' gives SQL92_RESERVED_BY. Any
                    // other opening word, such as 'lob', leaves s at -1. The two tests check
                    // different words, so their order does not matter.
                    if (input.LT(1).getText().equalsIgnoreCase("oidindex"))
                        s = O;
                    else if (input.LT(1).getText().equalsIgnoreCase("parallel") || input.LT(1).getText().equalsIgnoreCase("storage"))
                        s = SQL92_RESERVED_BY;

                    input.Seek(index702_2688);
                    if (s >= 0)
                        return s;
                    break;
                // Same text-only form as case 12 but without 'parallel'. A decision that began at
                // 'PARALLEL' succeeds in case 12 and fails here.
                case 13:
                    int LA702_2531 = input.LA(1);
                    int index702_2531 = input.Index;
                    input.Rewind();
                    s = -1;
                    // 'Storage' in any letter case gives SQL92_RESERVED_BY.
                    if (input.LT(1).getText().equalsIgnoreCase("oidindex"))
                        s = O;
                    else if (input.LT(1).getText().equalsIgnoreCase("storage"))
                        s = SQL92_RESERVED_BY;

                    input.Seek(index702_2531);
                    if (s >= 0)
                        return s;
                    break;
                // Copy of the case 1 rule set. Example: AS after a 'tablespace' start gives
                // MODEL_KEYWORD, while AS after 'oidindex' passes no test and fails.
                case 14:
                    int LA702_2378 = input.LA(1);
                    int index702_2378 = input.Index;
                    input.Rewind();
                    s = -1;
                    // LEFT_PAREN is tested first in this copy, but as in every member of the
                    // family, only one branch can accept a given type.
                    if (LA702_2378 == LEFT_PAREN && (input.LT(1).getText().equalsIgnoreCase("oidindex") || input.LT(1).getText().equalsIgnoreCase("cluster")))
                    {
                        s = LESS_THAN_OR_EQUALS_OP;
                    }
                    else if (LA702_2378 == PERIOD)
                    {
                        s = H;
                    }
                    else if (LA702_2378 == PLSQL_RESERVED_COMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = M;
                    }
                    else if (LA702_2378 == REGULAR_ID)
                    {
                        s = MINUS_SIGN;
                    }
                    else if (LA702_2378 == PLSQL_RESERVED_NOCOMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = MLCOMMENT_F;
                    }
                    else if (LA702_2378 == SQL92_RESERVED_AS && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = MODEL_KEYWORD;
                    }
                    else if ((LA702_2378 == SEMICOLON || LA702_2378 == SOLIDUS) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NATIONAL_CHAR_STRING_LIT;
                    }
                    else if (LA702_2378 == -1 && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NEWLINE;
                    }
                    else if ((LA702_2378 == SQL92_RESERVED_CREATE || LA702_2378 == SQL92_RESERVED_GRANT) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = QS_BRACE;
                    }
                    else if (LA702_2378 == SQL92_RESERVED_IS)
                    {
                        s = N;
                    }
                    else if (LA702_2378 == SQL92_RESERVED_NOT)
                    {
                        s = NATIONAL_CHAR_STRING_LIT_F;
                    }

                    input.Seek(index702_2378);
                    if (s >= 0)
                        return s;
                    break;
                // Copy of the case 2 variant, where CREATE, GRANT and end of input all lead to
                // NEWLINE and no QS_BRACE branch exists.
                case 15:
                    int LA702_2427 = input.LA(1);
                    int index702_2427 = input.Index;
                    input.Rewind();
                    s = -1;
                    // A period gives H without reading any text, so the keyword that opened the
                    // decision does not matter for PERIOD.
                    if (LA702_2427 == PERIOD)
                    {
                        s = H;
                    }
                    else if (LA702_2427 == LEFT_PAREN && (input.LT(1).getText().equalsIgnoreCase("oidindex") || input.LT(1).getText().equalsIgnoreCase("cluster")))
                    {
                        s = LESS_THAN_OR_EQUALS_OP;
                    }
                    else if (LA702_2427 == PLSQL_RESERVED_COMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = M;
                    }
                    else if (LA702_2427 == REGULAR_ID)
                    {
                        s = MINUS_SIGN;
                    }
                    else if (LA702_2427 == PLSQL_RESERVED_NOCOMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = MLCOMMENT_F;
                    }
                    else if (LA702_2427 == SQL92_RESERVED_AS && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = MODEL_KEYWORD;
                    }
                    else if ((LA702_2427 == SEMICOLON || LA702_2427 == SOLIDUS) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NATIONAL_CHAR_STRING_LIT;
                    }
                    else if ((LA702_2427 == -1 || LA702_2427 == SQL92_RESERVED_CREATE || LA702_2427 == SQL92_RESERVED_GRANT) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NEWLINE;
                    }
                    else if (LA702_2427 == SQL92_RESERVED_IS)
                    {
                        s = N;
                    }
                    else if (LA702_2427 == SQL92_RESERVED_NOT)
                    {
                        s = NATIONAL_CHAR_STRING_LIT_F;
                    }

                    input.Seek(index702_2427);
                    if (s >= 0)
                        return s;
                    break;
                // Copy of the case 1 rule set. IS returns N and NOT returns
                // NATIONAL_CHAR_STRING_LIT_F regardless of the opening keyword.
                case 16:
                    int LA702_2489 = input.LA(1);
                    int index702_2489 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Example: LEFT_PAREN after 'oidindex' passes this first test. LEFT_PAREN
                    // after 'lob' fails the whole chain.
                    if (LA702_2489 == LEFT_PAREN && (input.LT(1).getText().equalsIgnoreCase("oidindex") || input.LT(1).getText().equalsIgnoreCase("cluster")))
                    {
                        s = LESS_THAN_OR_EQUALS_OP;
                    }
                    else if (LA702_2489 == PERIOD)
                    {
                        s = H;
                    }
                    else if (LA702_2489 == PLSQL_RESERVED_COMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = M;
                    }
                    else if (LA702_2489 == REGULAR_ID)
                    {
                        s = MINUS_SIGN;
                    }
                    else if (LA702_2489 == PLSQL_RESERVED_NOCOMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = MLCOMMENT_F;
                    }
                    else if (LA702_2489 == SQL92_RESERVED_AS && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = MODEL_KEYWORD;
                    }
                    else if ((LA702_2489 == SEMICOLON || LA702_2489 == SOLIDUS) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NATIONAL_CHAR_STRING_LIT;
                    }
                    else if (LA702_2489 == -1 && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NEWLINE;
                    }
                    else if ((LA702_2489 == SQL92_RESERVED_CREATE || LA702_2489 == SQL92_RESERVED_GRANT) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = QS_BRACE;
                    }
                    else if (LA702_2489 == SQL92_RESERVED_IS)
                    {
                        s = N;
                    }
                    else if (LA702_2489 == SQL92_RESERVED_NOT)
                    {
                        s = NATIONAL_CHAR_STRING_LIT_F;
                    }

                    input.Seek(index702_2489);
                    if (s >= 0)
                        return s;
                    break;
                // Case 17 tests two types against the same pair of opening words, storage or
                // oidindex. RIGHT_PAREN gives SOLIDUS and REGULAR_ID gives SQL92_RESERVED_CASE.
                // Any other reached type, or any other opening word such as 'parallel', fails.
                case 17:
                    int LA702_2524 = input.LA(1);
                    int index702_2524 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Each branch tests the type before the text, so LT(1)'s text is read only
                    // when the reached token is a closing parenthesis or an identifier.
                    if (LA702_2524 == RIGHT_PAREN && (input.LT(1).getText().equalsIgnoreCase("storage") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                        s = SOLIDUS;
                    else if (LA702_2524 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("storage") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                        s = SQL92_RESERVED_CASE;

                    input.Seek(index702_2524);
                    if (s >= 0)
                        return s;
                    break;
                // Identical to case 17 in tests and targets. The two are separate copies and must
                // be kept in step by hand.
                case 18:
                    int LA702_2526 = input.LA(1);
                    int index702_2526 = input.Index;
                    input.Rewind();
                    s = -1;
                    if (LA702_2526 == RIGHT_PAREN && (input.LT(1).getText().equalsIgnoreCase("storage") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                        s = SOLIDUS;
                    else if (LA702_2526 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("storage") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                        s = SQL92_RESERVED_CASE;

                    input.Seek(index702_2526);
                    if (s >= 0)
                        return s;
                    break;
                // Case 19 maps fourteen token types one-to-one onto targets. Every branch requires
                // organization or oidindex at the decision start, so any other opening word fails
                // whichever type was reached.
                case 19:
                    int LA702_2583 = input.LA(1);
                    int index702_2583 = input.Index;
                    input.Rewind();
                    s = -1;
                    // The types run in the same order as the per-type branches of case 11, but the
                    // targets differ. DELETE after 'organization' gives QUOTE in case 11 and
                    // SQL92_RESERVED_DELETE here, and EXCEPTION gives RIGHT_PAREN there and
                    // SQL92_RESERVED_EXISTS here.
                    if (LA702_2583 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_DATE;
                    }
                    else if (LA702_2583 == DELIMITED_ID && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_DECLARE;
                    }
                    else if (LA702_2583 == SQL92_RESERVED_EXISTS && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_DEFAULT;
                    }
                    else if (LA702_2583 == SQL92_RESERVED_DELETE && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_DELETE;
                    }
                    else if (LA702_2583 == SQL92_RESERVED_CURSOR && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_DESC;
                    }
                    else if (LA702_2583 == SQL92_RESERVED_PRIOR && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_DISTINCT;
                    }
                    else if (LA702_2583 == PLSQL_RESERVED_LOCK && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_DROP;
                    }
                    else if (LA702_2583 == SQL92_RESERVED_CURRENT && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_ELSE;
                    }
                    else if (LA702_2583 == SQL92_RESERVED_TRUE && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_END;
                    }
                    else if (LA702_2583 == SQL92_RESERVED_FALSE && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_EXCEPTION;
                    }
                    else if (LA702_2583 == SQL92_RESERVED_EXCEPTION && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_EXISTS;
                    }
                    else if (LA702_2583 == PLSQL_NON_RESERVED_PIVOT && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_FALSE;
                    }
                    else if (LA702_2583 == PLSQL_NON_RESERVED_UNPIVOT && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_FETCH;
                    }
                    else if (LA702_2583 == SQL92_RESERVED_FETCH && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_FOR;
                    }

                    input.Seek(index702_2583);
                    if (s >= 0)
                        return s;
                    break;
                // Copy of the case 2 variant. Example: SOLIDUS after 'xmltype' yields
                // NATIONAL_CHAR_STRING_LIT, and end of input after the same start yields NEWLINE.
                case 20:
                    int LA702_2587 = input.LA(1);
                    int index702_2587 = input.Index;
                    input.Rewind();
                    s = -1;
                    if (LA702_2587 == PERIOD)
                    {
                        s = H;
                    }
                    else if (LA702_2587 == LEFT_PAREN && (input.LT(1).getText().equalsIgnoreCase("oidindex") || input.LT(1).getText().equalsIgnoreCase("cluster")))
                    {
                        s = LESS_THAN_OR_EQUALS_OP;
                    }
                    else if (LA702_2587 == PLSQL_RESERVED_COMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = M;
                    }
                    else if (LA702_2587 == REGULAR_ID)
                    {
                        s = MINUS_SIGN;
                    }
                    else if (LA702_2587 == PLSQL_RESERVED_NOCOMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = MLCOMMENT_F;
                    }
                    else if (LA702_2587 == SQL92_RESERVED_AS && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = MODEL_KEYWORD;
                    }
                    else if ((LA702_2587 == SEMICOLON || LA702_2587 == SOLIDUS) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NATIONAL_CHAR_STRING_LIT;
                    }
                    else if ((LA702_2587 == -1 || LA702_2587 == SQL92_RESERVED_CREATE || LA702_2587 == SQL92_RESERVED_GRANT) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NEWLINE;
                    }
                    else if (LA702_2587 == SQL92_RESERVED_IS)
                    {
                        s = N;
                    }
                    else if (LA702_2587 == SQL92_RESERVED_NOT)
                    {
                        s = NATIONAL_CHAR_STRING_LIT_F;
                    }

                    input.Seek(index702_2587);
                    if (s >= 0)
                        return s;
                    break;
                // Case 21 uses a five-word list (monitoring, logging, nologging,
                // filesystem_like_logging, oidindex) for numbers, identifiers and closing
                // parentheses. For reserved-word types it narrows to oidindex alone, and for NULL
                // and DEFAULT to the four logging words.
                case 21:
                    int LA702_2692 = input.LA(1);
                    int index702_2692 = input.Index;
                    input.Rewind();
                    s = -1;
                    // UNSIGNED_INTEGER and literal types 6 and 33 after any of the five words give
                    // SQL92_RESERVED_GOTO. Example: UNSIGNED_INTEGER after 'NOLOGGING' takes this
                    // branch, and the same type after 'cluster' does not, since no list in this
                    // case contains cluster.
                    if ((LA702_2692 == 6 || LA702_2692 == 33 || LA702_2692 == UNSIGNED_INTEGER) && (input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_GOTO;
                    }
                    else if (LA702_2692 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        // An identifier after any of the five words gives SQL92_RESERVED_AS. The
                        // same target comes from the identifier branches of cases 38, 66 and 78.
                        s = SQL92_RESERVED_AS;
                    }
                    else if (LA702_2692 == RIGHT_PAREN && (input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        // A closing parenthesis gives SQL92_RESERVED_GRANT here. Cases 38, 66 and
                        // 78 return other targets for the same pair.
                        s = SQL92_RESERVED_GRANT;
                    }
                    else if ((LA702_2692 == 24 || LA702_2692 == 45 || LA702_2692 == 51 || (LA702_2692 >= PLSQL_NON_RESERVED_PIVOT && LA702_2692 <= PLSQL_NON_RESERVED_UNPIVOT) || LA702_2692 == PLSQL_RESERVED_LOCK || (LA702_2692 >= SQL92_RESERVED_CURRENT && LA702_2692 <= SQL92_RESERVED_CURSOR) || LA702_2692 == SQL92_RESERVED_DELETE || (LA702_2692 >= SQL92_RESERVED_EXCEPTION && LA702_2692 <= SQL92_RESERVED_FETCH) || LA702_2692 == SQL92_RESERVED_PRIOR || LA702_2692 == SQL92_RESERVED_TRUE) && input.LT(1).getText().equalsIgnoreCase("oidindex"))
                    {
                        // Literal types 24, 45 and 51, the PIVOT to UNPIVOT, CURRENT to CURSOR and
                        // EXCEPTION to FETCH ranges, and LOCK, DELETE, PRIOR and TRUE reach O only
                        // after an 'oidindex' start.
                        s = O;
                    }
                    else if (LA702_2692 == SQL92_RESERVED_NULL && (input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")))
                    {
                        // NULL, and DEFAULT in the next branch, exclude oidindex. DEFAULT after
                        // 'logging' gives SQL92_RESERVED_CREATE, while NULL after 'Monitoring'
                        // gives SIMPLE_LETTER.
                        s = SIMPLE_LETTER;
                    }
                    else if (LA702_2692 == SQL92_RESERVED_DEFAULT && (input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")))
                    {
                        s = SQL92_RESERVED_CREATE;
                    }

                    input.Seek(index702_2692);
                    if (s >= 0)
                        return s;
                    break;
                // Case 0's organization and oidindex rule set again. Example: type 9 after
                // 'Organization' yields SQL92_RESERVED_BY.
                case 22:
                    int LA702_2542 = input.LA(1);
                    int index702_2542 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ((LA702_2542 == REGULAR_ID || LA702_2542 == RIGHT_PAREN) && input.LT(1).getText().equalsIgnoreCase("oidindex"))
                    {
                        s = O;
                    }
                    else if (LA702_2542 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_BEGIN;
                    }
                    else if (LA702_2542 == 9 && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = SQL92_RESERVED_BY;
                    }
                    else if (LA702_2542 == SQL92_RESERVED_DEFAULT && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = PLSQL_RESERVED_RESOURCE;
                    }

                    input.Seek(index702_2542);
                    if (s >= 0)
                        return s;
                    break;
                // Another case 0 copy. REGULAR_ID after 'organization' is not accepted, since the
                // identifier test wants oidindex and no other branch here tests identifiers.
                case 23:
                    int LA702_2544 = input.LA(1);
                    int index702_2544 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ((LA702_2544 == REGULAR_ID || LA702_2544 == RIGHT_PAREN) && input.LT(1).getText().equalsIgnoreCase("oidindex"))
                    {
                        s = O;
                    }
                    else if (LA702_2544 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_BEGIN;
                    }
                    else if (LA702_2544 == 9 && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = SQL92_RESERVED_BY;
                    }
                    else if (LA702_2544 == SQL92_RESERVED_DEFAULT && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = PLSQL_RESERVED_RESOURCE;
                    }

                    input.Seek(index702_2544);
                    if (s >= 0)
                        return s;
                    break;
                // Case 2 variant, PERIOD first. Example: CREATE after 'TableSpace' yields NEWLINE
                // through the combined end-of-input branch.
                case 24:
                    int LA702_2546 = input.LA(1);
                    int index702_2546 = input.Index;
                    input.Rewind();
                    s = -1;
                    if (LA702_2546 == PERIOD)
                    {
                        s = H;
                    }
                    else if (LA702_2546 == LEFT_PAREN && (input.LT(1).getText().equalsIgnoreCase("oidindex") || input.LT(1).getText().equalsIgnoreCase("cluster")))
                    {
                        s = LESS_THAN_OR_EQUALS_OP;
                    }
                    else if (LA702_2546 == PLSQL_RESERVED_COMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = M;
                    }
                    else if (LA702_2546 == REGULAR_ID)
                    {
                        s = MINUS_SIGN;
                    }
                    else if (LA702_2546 == PLSQL_RESERVED_NOCOMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = MLCOMMENT_F;
                    }
                    else if (LA702_2546 == SQL92_RESERVED_AS && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = MODEL_KEYWORD;
                    }
                    else if ((LA702_2546 == SEMICOLON || LA702_2546 == SOLIDUS) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NATIONAL_CHAR_STRING_LIT;
                    }
                    else if ((LA702_2546 == -1 || LA702_2546 == SQL92_RESERVED_CREATE || LA702_2546 == SQL92_RESERVED_GRANT) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NEWLINE;
                    }
                    else if (LA702_2546 == SQL92_RESERVED_IS)
                    {
                        s = N;
                    }
                    else if (LA702_2546 == SQL92_RESERVED_NOT)
                    {
                        s = NATIONAL_CHAR_STRING_LIT_F;
                    }

                    input.Seek(index702_2546);
                    if (s >= 0)
                        return s;
                    break;
                // Case 1 rule set. Example: GRANT after 'xmltype' yields QS_BRACE, and GRANT after
                // 'storage' fails because every CREATE or GRANT branch needs tablespace or
                // xmltype.
                case 25:
                    int LA702_2589 = input.LA(1);
                    int index702_2589 = input.Index;
                    input.Rewind();
                    s = -1;
                    if (LA702_2589 == LEFT_PAREN && (input.LT(1).getText().equalsIgnoreCase("oidindex") || input.LT(1).getText().equalsIgnoreCase("cluster")))
                    {
                        s = LESS_THAN_OR_EQUALS_OP;
                    }
                    else if (LA702_2589 == PERIOD)
                    {
                        s = H;
                    }
                    else if (LA702_2589 == PLSQL_RESERVED_COMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = M;
                    }
                    else if (LA702_2589 == REGULAR_ID)
                    {
                        s = MINUS_SIGN;
                    }
                    else if (LA702_2589 == PLSQL_RESERVED_NOCOMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = MLCOMMENT_F;
                    }
                    else if (LA702_2589 == SQL92_RESERVED_AS && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = MODEL_KEYWORD;
                    }
                    else if ((LA702_2589 == SEMICOLON || LA702_2589 == SOLIDUS) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NATIONAL_CHAR_STRING_LIT;
                    }
                    else if (LA702_2589 == -1 && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NEWLINE;
                    }
                    else if ((LA702_2589 == SQL92_RESERVED_CREATE || LA702_2589 == SQL92_RESERVED_GRANT) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = QS_BRACE;
                    }
                    else if (LA702_2589 == SQL92_RESERVED_IS)
                    {
                        s = N;
                    }
                    else if (LA702_2589 == SQL92_RESERVED_NOT)
                    {
                        s = NATIONAL_CHAR_STRING_LIT_F;
                    }

                    input.Seek(index702_2589);
                    if (s >= 0)
                        return s;
                    break;
                // Case 1 rule set. REGULAR_ID returns MINUS_SIGN without any keyword test, so even
                // an 'oidindex' start takes that route when an identifier is reached.
                case 26:
                    int LA702_2633 = input.LA(1);
                    int index702_2633 = input.Index;
                    input.Rewind();
                    s = -1;
                    if (LA702_2633 == LEFT_PAREN && (input.LT(1).getText().equalsIgnoreCase("oidindex") || input.LT(1).getText().equalsIgnoreCase("cluster")))
                    {
                        s = LESS_THAN_OR_EQUALS_OP;
                    }
                    else if (LA702_2633 == PERIOD)
                    {
                        s = H;
                    }
                    else if (LA702_2633 == PLSQL_RESERVED_COMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = M;
                    }
                    else if (LA702_2633 == REGULAR_ID)
                    {
                        s = MINUS_SIGN;
                    }
                    else if (LA702_2633 == PLSQL_RESERVED_NOCOMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = MLCOMMENT_F;
                    }
                    else if (LA702_2633 == SQL92_RESERVED_AS && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = MODEL_KEYWORD;
                    }
                    else if ((LA702_2633 == SEMICOLON || LA702_2633 == SOLIDUS) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NATIONAL_CHAR_STRING_LIT;
                    }
                    else if (LA702_2633 == -1 && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NEWLINE;
                    }
                    else if ((LA702_2633 == SQL92_RESERVED_CREATE || LA702_2633 == SQL92_RESERVED_GRANT) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = QS_BRACE;
                    }
                    else if (LA702_2633 == SQL92_RESERVED_IS)
                    {
                        s = N;
                    }
                    else if (LA702_2633 == SQL92_RESERVED_NOT)
                    {
                        s = NATIONAL_CHAR_STRING_LIT_F;
                    }

                    input.Seek(index702_2633);
                    if (s >= 0)
                        return s;
                    break;
                // Case 0 rule set in the PERIOD-first order of case 5. Example: PERIOD after
                // 'oidindex' gives SQL92_RESERVED_BEGIN, and PERIOD after 'cluster' fails.
                case 27:
                    int LA702_2679 = input.LA(1);
                    int index702_2679 = input.Index;
                    input.Rewind();
                    s = -1;
                    if (LA702_2679 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_BEGIN;
                    }
                    else if ((LA702_2679 == REGULAR_ID || LA702_2679 == RIGHT_PAREN) && input.LT(1).getText().equalsIgnoreCase("oidindex"))
                    {
                        s = O;
                    }
                    else if (LA702_2679 == 9 && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = SQL92_RESERVED_BY;
                    }
                    else if (LA702_2679 == SQL92_RESERVED_DEFAULT && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = PLSQL_RESERVED_RESOURCE;
                    }

                    input.Seek(index702_2679);
                    if (s >= 0)
                        return s;
                    break;
                // This case tests PERIOD first, like the case 2 variant, yet keeps the case 1
                // split: end of input goes to NEWLINE and CREATE or GRANT to QS_BRACE. Its results
                // therefore match case 1, not case 2.
                case 28:
                    int LA702_2681 = input.LA(1);
                    int index702_2681 = input.Index;
                    input.Rewind();
                    s = -1;
                    if (LA702_2681 == PERIOD)
                    {
                        s = H;
                    }
                    else if (LA702_2681 == LEFT_PAREN && (input.LT(1).getText().equalsIgnoreCase("oidindex") || input.LT(1).getText().equalsIgnoreCase("cluster")))
                    {
                        s = LESS_THAN_OR_EQUALS_OP;
                    }
                    else if (LA702_2681 == PLSQL_RESERVED_COMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = M;
                    }
                    else if (LA702_2681 == REGULAR_ID)
                    {
                        s = MINUS_SIGN;
                    }
                    else if (LA702_2681 == PLSQL_RESERVED_NOCOMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = MLCOMMENT_F;
                    }
                    else if (LA702_2681 == SQL92_RESERVED_AS && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = MODEL_KEYWORD;
                    }
                    else if ((LA702_2681 == SEMICOLON || LA702_2681 == SOLIDUS) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NATIONAL_CHAR_STRING_LIT;
                    }
                    else if (LA702_2681 == -1 && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        // Example: end of input after 'tablespace' gives NEWLINE, while CREATE
                        // after the same start gives QS_BRACE in the next branch.
                        s = NEWLINE;
                    }
                    else if ((LA702_2681 == SQL92_RESERVED_CREATE || LA702_2681 == SQL92_RESERVED_GRANT) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = QS_BRACE;
                    }
                    else if (LA702_2681 == SQL92_RESERVED_IS)
                    {
                        s = N;
                    }
                    else if (LA702_2681 == SQL92_RESERVED_NOT)
                    {
                        s = NATIONAL_CHAR_STRING_LIT_F;
                    }

                    input.Seek(index702_2681);
                    if (s >= 0)
                        return s;
                    break;
                // Case 2 variant. The combined -1, CREATE and GRANT branch sends all three to
                // NEWLINE after a 'tablespace' or 'xmltype' start.
                case 29:
                    int LA702_2685 = input.LA(1);
                    int index702_2685 = input.Index;
                    input.Rewind();
                    s = -1;
                    if (LA702_2685 == PERIOD)
                    {
                        s = H;
                    }
                    else if (LA702_2685 == LEFT_PAREN && (input.LT(1).getText().equalsIgnoreCase("oidindex") || input.LT(1).getText().equalsIgnoreCase("cluster")))
                    {
                        s = LESS_THAN_OR_EQUALS_OP;
                    }
                    else if (LA702_2685 == PLSQL_RESERVED_COMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = M;
                    }
                    else if (LA702_2685 == REGULAR_ID)
                    {
                        s = MINUS_SIGN;
                    }
                    else if (LA702_2685 == PLSQL_RESERVED_NOCOMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = MLCOMMENT_F;
                    }
                    else if (LA702_2685 == SQL92_RESERVED_AS && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = MODEL_KEYWORD;
                    }
                    else if ((LA702_2685 == SEMICOLON || LA702_2685 == SOLIDUS) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NATIONAL_CHAR_STRING_LIT;
                    }
                    else if ((LA702_2685 == -1 || LA702_2685 == SQL92_RESERVED_CREATE || LA702_2685 == SQL92_RESERVED_GRANT) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NEWLINE;
                    }
                    else if (LA702_2685 == SQL92_RESERVED_IS)
                    {
                        s = N;
                    }
                    else if (LA702_2685 == SQL92_RESERVED_NOT)
                    {
                        s = NATIONAL_CHAR_STRING_LIT_F;
                    }

                    input.Seek(index702_2685);
                    if (s >= 0)
                        return s;
                    break;
                // Text-only case like 12: 'oidindex' gives O and 'cluster' gives
                // SQL92_RESERVED_BY. 'storage' and 'parallel', accepted in cases 12 and 13, are
                // rejected here.
                case 30:
                    int LA702_2693 = input.LA(1);
                    int index702_2693 = input.Index;
                    input.Rewind();
                    s = -1;
                    if (input.LT(1).getText().equalsIgnoreCase("oidindex"))
                        s = O;
                    else if (input.LT(1).getText().equalsIgnoreCase("cluster"))
                        s = SQL92_RESERVED_BY;

                    input.Seek(index702_2693);
                    if (s >= 0)
                        return s;
                    break;
                // Case 31 accepts a long list of types only after 'oidindex'. Closing parentheses,
                // commas and periods get cluster-aware tests.
                case 31:
                    int LA702_2694 = input.LA(1);
                    int index702_2694 = input.Index;
                    input.Rewind();
                    s = -1;
                    // The first branch lists UNSIGNED_INTEGER, literal types 6, 24, 33, 45, 51,
                    // 81, 117, 183 and 196, and three ranges, all requiring 'oidindex'.
                    // RIGHT_PAREN then accepts oidindex or cluster for SLASH, and COMMA or PERIOD
                    // accept only cluster for SLCOMMENT_F, so COMMA after 'cluster' gives
                    // SLCOMMENT_F.
                    if ((LA702_2694 == 6 || LA702_2694 == 24 || LA702_2694 == 33 || LA702_2694 == 45 || LA702_2694 == 51 || (LA702_2694 >= PLSQL_NON_RESERVED_PIVOT && LA702_2694 <= PLSQL_NON_RESERVED_UNPIVOT) || LA702_2694 == 81 || LA702_2694 == 117 || (LA702_2694 >= SQL92_RESERVED_CURRENT && LA702_2694 <= SQL92_RESERVED_CURSOR) || LA702_2694 == SQL92_RESERVED_DELETE || (LA702_2694 >= SQL92_RESERVED_EXCEPTION && LA702_2694 <= SQL92_RESERVED_FETCH) || LA702_2694 == 183 || LA702_2694 == 196 || LA702_2694 == UNSIGNED_INTEGER) && input.LT(1).getText().equalsIgnoreCase("oidindex"))
                        s = O;
                    else if (LA702_2694 == RIGHT_PAREN && (input.LT(1).getText().equalsIgnoreCase("oidindex") || input.LT(1).getText().equalsIgnoreCase("cluster")))
                        s = SLASH;
                    else if ((LA702_2694 == COMMA || LA702_2694 == PERIOD) && input.LT(1).getText().equalsIgnoreCase("cluster"))
                        s = SLCOMMENT_F;

                    input.Seek(index702_2694);
                    if (s >= 0)
                        return s;
                    break;
                // Case 32 keys on storage or oidindex for numbers, identifiers and closing
                // parentheses. It narrows to oidindex for reserved-word types and to storage alone
                // for NULL and DEFAULT.
                case 32:
                    int LA702_2698 = input.LA(1);
                    int index702_2698 = input.Index;
                    input.Rewind();
                    s = -1;
                    // UNSIGNED_INTEGER or literal 6 or 33 after 'storage' gives
                    // SQL92_RESERVED_FROM. After 'oidindex' the same types give the same target.
                    if ((LA702_2698 == 6 || LA702_2698 == 33 || LA702_2698 == UNSIGNED_INTEGER) && (input.LT(1).getText().equalsIgnoreCase("storage") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_FROM;
                    }
                    else if (LA702_2698 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("storage") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = PLSQL_RESERVED_TABAUTH;
                    }
                    else if (LA702_2698 == RIGHT_PAREN && (input.LT(1).getText().equalsIgnoreCase("storage") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SOLIDUS;
                    }
                    else if ((LA702_2698 == 24 || LA702_2698 == 45 || LA702_2698 == 51 || (LA702_2698 >= PLSQL_NON_RESERVED_PIVOT && LA702_2698 <= PLSQL_NON_RESERVED_UNPIVOT) || LA702_2698 == PLSQL_RESERVED_LOCK || (LA702_2698 >= SQL92_RESERVED_CURRENT && LA702_2698 <= SQL92_RESERVED_CURSOR) || LA702_2698 == SQL92_RESERVED_DELETE || (LA702_2698 >= SQL92_RESERVED_EXCEPTION && LA702_2698 <= SQL92_RESERVED_FETCH) || LA702_2698 == SQL92_RESERVED_PRIOR || LA702_2698 == SQL92_RESERVED_TRUE) && input.LT(1).getText().equalsIgnoreCase("oidindex"))
                    {
                        // The oidindex-only list here has literal types 24, 45 and 51 plus the
                        // three ranges and LOCK, DELETE, PRIOR and TRUE.
                        s = O;
                    }
                    else if (LA702_2698 == SQL92_RESERVED_NULL && input.LT(1).getText().equalsIgnoreCase("storage"))
                    {
                        // NULL after 'storage' gives PLSQL_RESERVED_WRAPPED. NULL after 'oidindex'
                        // is not accepted by this branch.
                        s = PLSQL_RESERVED_WRAPPED;
                    }
                    else if (LA702_2698 == SQL92_RESERVED_DEFAULT && input.LT(1).getText().equalsIgnoreCase("storage"))
                    {
                        // DEFAULT after 'STORAGE' gives SQL92_RESERVED_ALL, the last accepted
                        // combination in this case.
                        s = SQL92_RESERVED_ALL;
                    }

                    input.Seek(index702_2698);
                    if (s >= 0)
                        return s;
                    break;
                // Case 2 variant. Example: NOT yields NATIONAL_CHAR_STRING_LIT_F even when the
                // decision began at 'storage', since that branch reads no text.
                case 33:
                    int LA702_2708 = input.LA(1);
                    int index702_2708 = input.Index;
                    input.Rewind();
                    s = -1;
                    if (LA702_2708 == PERIOD)
                    {
                        s = H;
                    }
                    else if (LA702_2708 == LEFT_PAREN && (input.LT(1).getText().equalsIgnoreCase("oidindex") || input.LT(1).getText().equalsIgnoreCase("cluster")))
                    {
                        s = LESS_THAN_OR_EQUALS_OP;
                    }
                    else if (LA702_2708 == PLSQL_RESERVED_COMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = M;
                    }
                    else if (LA702_2708 == REGULAR_ID)
                    {
                        s = MINUS_SIGN;
                    }
                    else if (LA702_2708 == PLSQL_RESERVED_NOCOMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = MLCOMMENT_F;
                    }
                    else if (LA702_2708 == SQL92_RESERVED_AS && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = MODEL_KEYWORD;
                    }
                    else if ((LA702_2708 == SEMICOLON || LA702_2708 == SOLIDUS) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NATIONAL_CHAR_STRING_LIT;
                    }
                    else if ((LA702_2708 == -1 || LA702_2708 == SQL92_RESERVED_CREATE || LA702_2708 == SQL92_RESERVED_GRANT) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NEWLINE;
                    }
                    else if (LA702_2708 == SQL92_RESERVED_IS)
                    {
                        s = N;
                    }
                    else if (LA702_2708 == SQL92_RESERVED_NOT)
                    {
                        s = NATIONAL_CHAR_STRING_LIT_F;
                    }

                    input.Seek(index702_2708);
                    if (s >= 0)
                        return s;
                    break;
                // Case 34 extends the pattern of case 32 with 'parallel'. Numbers accept parallel,
                // storage or oidindex, and DEFAULT accepts parallel or storage. Identifiers and
                // closing parentheses still accept only storage or oidindex.
                case 34:
                    int LA702_2709 = input.LA(1);
                    int index702_2709 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Example: UNSIGNED_INTEGER after 'parallel' gives PLSQL_RESERVED_START.
                    // REGULAR_ID after 'parallel' is refused by the identifier test below, which
                    // lists only storage and oidindex.
                    if ((LA702_2709 == 6 || LA702_2709 == 33 || LA702_2709 == UNSIGNED_INTEGER) && (input.LT(1).getText().equalsIgnoreCase("parallel") || input.LT(1).getText().equalsIgnoreCase("storage") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = PLSQL_RESERVED_START;
                    }
                    else if (LA702_2709 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("storage") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = PLSQL_RESERVED_TABAUTH;
                    }
                    else if (LA702_2709 == RIGHT_PAREN && (input.LT(1).getText().equalsIgnoreCase("storage") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SOLIDUS;
                    }
                    else if ((LA702_2709 == 24 || LA702_2709 == 45 || LA702_2709 == 51 || (LA702_2709 >= PLSQL_NON_RESERVED_PIVOT && LA702_2709 <= PLSQL_NON_RESERVED_UNPIVOT) || LA702_2709 == PLSQL_RESERVED_LOCK || (LA702_2709 >= SQL92_RESERVED_CURRENT && LA702_2709 <= SQL92_RESERVED_CURSOR) || LA702_2709 == SQL92_RESERVED_DELETE || (LA702_2709 >= SQL92_RESERVED_EXCEPTION && LA702_2709 <= SQL92_RESERVED_FETCH) || LA702_2709 == SQL92_RESERVED_PRIOR || LA702_2709 == SQL92_RESERVED_TRUE) && input.LT(1).getText().equalsIgnoreCase("oidindex"))
                    {
                        s = O;
                    }
                    else if (LA702_2709 == SQL92_RESERVED_NULL && input.LT(1).getText().equalsIgnoreCase("storage"))
                    {
                        s = PLSQL_RESERVED_WRAPPED;
                    }
                    else if (LA702_2709 == SQL92_RESERVED_DEFAULT && (input.LT(1).getText().equalsIgnoreCase("parallel") || input.LT(1).getText().equalsIgnoreCase("storage")))
                    {
                        // DEFAULT after 'parallel' or 'storage' gives PLUS_SIGN. Case 32 returns
                        // SQL92_RESERVED_ALL for DEFAULT after 'storage'.
                        s = PLUS_SIGN;
                    }

                    input.Seek(index702_2709);
                    if (s >= 0)
                        return s;
                    break;
                // Case 35 matches case 34 except in two points. A closing parenthesis also accepts
                // 'lob' and leads to PLSQL_RESERVED_VIEWS instead of SOLIDUS. A final branch sends
                // COMMA or PERIOD after 'lob' to Preprocessor_ELSE.
                case 35:
                    int LA702_2710 = input.LA(1);
                    int index702_2710 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ((LA702_2710 == 6 || LA702_2710 == 33 || LA702_2710 == UNSIGNED_INTEGER) && (input.LT(1).getText().equalsIgnoreCase("parallel") || input.LT(1).getText().equalsIgnoreCase("storage") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = PLSQL_RESERVED_START;
                    }
                    else if (LA702_2710 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("storage") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = PLSQL_RESERVED_TABAUTH;
                    }
                    else if (LA702_2710 == RIGHT_PAREN && (input.LT(1).getText().equalsIgnoreCase("lob") || input.LT(1).getText().equalsIgnoreCase("storage") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        // Example: RIGHT_PAREN after 'LOB' gives PLSQL_RESERVED_VIEWS. In case 34
                        // no branch accepts that pair.
                        s = PLSQL_RESERVED_VIEWS;
                    }
                    else if ((LA702_2710 == 24 || LA702_2710 == 45 || LA702_2710 == 51 || (LA702_2710 >= PLSQL_NON_RESERVED_PIVOT && LA702_2710 <= PLSQL_NON_RESERVED_UNPIVOT) || LA702_2710 == PLSQL_RESERVED_LOCK || (LA702_2710 >= SQL92_RESERVED_CURRENT && LA702_2710 <= SQL92_RESERVED_CURSOR) || LA702_2710 == SQL92_RESERVED_DELETE || (LA702_2710 >= SQL92_RESERVED_EXCEPTION && LA702_2710 <= SQL92_RESERVED_FETCH) || LA702_2710 == SQL92_RESERVED_PRIOR || LA702_2710 == SQL92_RESERVED_TRUE) && input.LT(1).getText().equalsIgnoreCase("oidindex"))
                    {
                        s = O;
                    }
                    else if (LA702_2710 == SQL92_RESERVED_NULL && input.LT(1).getText().equalsIgnoreCase("storage"))
                    {
                        s = PLSQL_RESERVED_WRAPPED;
                    }
                    else if (LA702_2710 == SQL92_RESERVED_DEFAULT && (input.LT(1).getText().equalsIgnoreCase("parallel") || input.LT(1).getText().equalsIgnoreCase("storage")))
                    {
                        s = PLUS_SIGN;
                    }
                    else if ((LA702_2710 == COMMA || LA702_2710 == PERIOD) && input.LT(1).getText().equalsIgnoreCase("lob"))
                        s = Preprocessor_ELSE;

                    // COMMA after 'lob' reaches this point with s set to Preprocessor_ELSE, and
                    // COMMA after 'storage' reaches it with s still -1.
                    input.Seek(index702_2710);
                    if (s >= 0)
                        return s;
                    break;
                // Case 0 rule set, identifier test first. Example: RIGHT_PAREN after 'oidindex'
                // gives O.
                case 36:
                    int LA702_2717 = input.LA(1);
                    int index702_2717 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ((LA702_2717 == REGULAR_ID || LA702_2717 == RIGHT_PAREN) && input.LT(1).getText().equalsIgnoreCase("oidindex"))
                    {
                        s = O;
                    }
                    else if (LA702_2717 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_BEGIN;
                    }
                    else if (LA702_2717 == 9 && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = SQL92_RESERVED_BY;
                    }
                    else if (LA702_2717 == SQL92_RESERVED_DEFAULT && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = PLSQL_RESERVED_RESOURCE;
                    }

                    input.Seek(index702_2717);
                    if (s >= 0)
                        return s;
                    break;
                // Case 0 rule set in PERIOD-first order. DEFAULT after 'organization' yields
                // PLSQL_RESERVED_RESOURCE.
                case 37:
                    int LA702_2721 = input.LA(1);
                    int index702_2721 = input.Index;
                    input.Rewind();
                    s = -1;
                    if (LA702_2721 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_BEGIN;
                    }
                    else if ((LA702_2721 == REGULAR_ID || LA702_2721 == RIGHT_PAREN) && input.LT(1).getText().equalsIgnoreCase("oidindex"))
                    {
                        s = O;
                    }
                    else if (LA702_2721 == 9 && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = SQL92_RESERVED_BY;
                    }
                    else if (LA702_2721 == SQL92_RESERVED_DEFAULT && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = PLSQL_RESERVED_RESOURCE;
                    }

                    input.Seek(index702_2721);
                    if (s >= 0)
                        return s;
                    break;
                // Case 38 uses the five-word list of case 21 for closing parentheses, identifiers
                // and numbers. It adds case 0's organization tests for PERIOD and type 9, and
                // gives DEFAULT a list that adds organization to the four logging words.
                case 38:
                    int LA702_2728 = input.LA(1);
                    int index702_2728 = input.Index;
                    input.Rewind();
                    s = -1;
                    // A closing parenthesis after 'monitoring' or 'oidindex' gives
                    // SQL92_RESERVED_ANY, where case 21 gives SQL92_RESERVED_GRANT for the same
                    // pair.
                    if (LA702_2728 == RIGHT_PAREN && (input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_ANY;
                    }
                    else if (LA702_2728 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_AS;
                    }
                    else if ((LA702_2728 == 6 || LA702_2728 == 33 || LA702_2728 == UNSIGNED_INTEGER) && (input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        // Numbers give SQL92_RESERVED_ASC here, the same target case 66 uses,
                        // while case 21 uses SQL92_RESERVED_GOTO.
                        s = SQL92_RESERVED_ASC;
                    }
                    else if ((LA702_2728 == 24 || LA702_2728 == 45 || LA702_2728 == 51 || (LA702_2728 >= PLSQL_NON_RESERVED_PIVOT && LA702_2728 <= PLSQL_NON_RESERVED_UNPIVOT) || LA702_2728 == PLSQL_RESERVED_LOCK || (LA702_2728 >= SQL92_RESERVED_CURRENT && LA702_2728 <= SQL92_RESERVED_CURSOR) || LA702_2728 == SQL92_RESERVED_DELETE || (LA702_2728 >= SQL92_RESERVED_EXCEPTION && LA702_2728 <= SQL92_RESERVED_FETCH) || LA702_2728 == SQL92_RESERVED_PRIOR || LA702_2728 == SQL92_RESERVED_TRUE) && input.LT(1).getText().equalsIgnoreCase("oidindex"))
                    {
                        s = O;
                    }
                    else if (LA702_2728 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        // PERIOD after 'organization' or 'oidindex' gives SQL92_RESERVED_BEGIN, as
                        // in case 0. PERIOD after 'logging' is not accepted.
                        s = SQL92_RESERVED_BEGIN;
                    }
                    else if (LA702_2728 == SQL92_RESERVED_NULL && (input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")))
                    {
                        s = SIMPLE_LETTER;
                    }
                    else if (LA702_2728 == SQL92_RESERVED_DEFAULT && (input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")))
                    {
                        // DEFAULT after 'organization' gives SQL92_RESERVED_BETWEEN here, while
                        // case 0 returns PLSQL_RESERVED_RESOURCE for it. DEFAULT after 'nologging'
                        // gives the same SQL92_RESERVED_BETWEEN.
                        s = SQL92_RESERVED_BETWEEN;
                    }
                    else if (LA702_2728 == 9 && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        // Type 9 after 'organization' gives SQL92_RESERVED_BY, matching case 0.
                        s = SQL92_RESERVED_BY;
                    }

                    input.Seek(index702_2728);
                    if (s >= 0)
                        return s;
                    break;
                // Case 0 rule set, PERIOD first. Example: an identifier after 'oidindex' gives O.
                case 39:
                    int LA702_2733 = input.LA(1);
                    int index702_2733 = input.Index;
                    input.Rewind();
                    s = -1;
                    if (LA702_2733 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_BEGIN;
                    }
                    else if ((LA702_2733 == REGULAR_ID || LA702_2733 == RIGHT_PAREN) && input.LT(1).getText().equalsIgnoreCase("oidindex"))
                    {
                        s = O;
                    }
                    else if (LA702_2733 == 9 && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = SQL92_RESERVED_BY;
                    }
                    else if (LA702_2733 == SQL92_RESERVED_DEFAULT && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = PLSQL_RESERVED_RESOURCE;
                    }

                    input.Seek(index702_2733);
                    if (s >= 0)
                        return s;
                    break;
                // Case 0 rule set, identifier first. Type 9 is accepted here only after
                // organization.
                case 40:
                    int LA702_2734 = input.LA(1);
                    int index702_2734 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ((LA702_2734 == REGULAR_ID || LA702_2734 == RIGHT_PAREN) && input.LT(1).getText().equalsIgnoreCase("oidindex"))
                    {
                        s = O;
                    }
                    else if (LA702_2734 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_BEGIN;
                    }
                    else if (LA702_2734 == 9 && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = SQL92_RESERVED_BY;
                    }
                    else if (LA702_2734 == SQL92_RESERVED_DEFAULT && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = PLSQL_RESERVED_RESOURCE;
                    }

                    input.Seek(index702_2734);
                    if (s >= 0)
                        return s;
                    break;
                // Text-only: 'oidindex' gives O, and the four logging words or 'cluster' give
                // SQL92_RESERVED_BY.
                case 41:
                    int LA702_2735 = input.LA(1);
                    int index702_2735 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Example: a decision that began at 'FileSystem_Like_Logging' returns
                    // SQL92_RESERVED_BY whatever token type was reached.
                    if (input.LT(1).getText().equalsIgnoreCase("oidindex"))
                        s = O;
                    else if (input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging") || input.LT(1).getText().equalsIgnoreCase("cluster"))
                        s = SQL92_RESERVED_BY;

                    input.Seek(index702_2735);
                    if (s >= 0)
                        return s;
                    break;
                // Text-only like case 41 but without 'cluster', so a 'cluster' start fails here.
                case 42:
                    int LA702_2736 = input.LA(1);
                    int index702_2736 = input.Index;
                    input.Rewind();
                    s = -1;
                    if (input.LT(1).getText().equalsIgnoreCase("oidindex"))
                        s = O;
                    else if (input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging"))
                        s = SQL92_RESERVED_BY;

                    input.Seek(index702_2736);
                    if (s >= 0)
                        return s;
                    break;
                // Text-only: 'oidindex' gives O and the four logging words give
                // SQL92_RESERVED_CREATE. Cases 44 to 47 are identical copies, and case 42 differs
                // only in returning SQL92_RESERVED_BY.
                case 43:
                    int LA702_2737 = input.LA(1);
                    int index702_2737 = input.Index;
                    input.Rewind();
                    s = -1;
                    // The oidindex test runs first, but no word equals both 'oidindex' and a
                    // logging word, so swapping the two tests would not change any result.
                    if (input.LT(1).getText().equalsIgnoreCase("oidindex"))
                        s = O;
                    else if (input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging"))
                        s = SQL92_RESERVED_CREATE;

                    input.Seek(index702_2737);
                    if (s >= 0)
                        return s;
                    break;
                // Copy of case 43. Example: 'monitoring' gives SQL92_RESERVED_CREATE.
                case 44:
                    int LA702_2738 = input.LA(1);
                    int index702_2738 = input.Index;
                    input.Rewind();
                    s = -1;
                    if (input.LT(1).getText().equalsIgnoreCase("oidindex"))
                        s = O;
                    else if (input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging"))
                        s = SQL92_RESERVED_CREATE;

                    input.Seek(index702_2738);
                    if (s >= 0)
                        return s;
                    break;
                // Copy of case 43. 'NOLOGGING' gives SQL92_RESERVED_CREATE.
                case 45:
                    int LA702_2739 = input.LA(1);
                    int index702_2739 = input.Index;
                    input.Rewind();
                    s = -1;
                    if (input.LT(1).getText().equalsIgnoreCase("oidindex"))
                        s = O;
                    else if (input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging"))
                        s = SQL92_RESERVED_CREATE;

                    input.Seek(index702_2739);
                    if (s >= 0)
                        return s;
                    break;
                // Copy of case 43. 'storage' matches neither test and fails.
                case 46:
                    int LA702_2740 = input.LA(1);
                    int index702_2740 = input.Index;
                    input.Rewind();
                    s = -1;
                    if (input.LT(1).getText().equalsIgnoreCase("oidindex"))
                        s = O;
                    else if (input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging"))
                        s = SQL92_RESERVED_CREATE;

                    input.Seek(index702_2740);
                    if (s >= 0)
                        return s;
                    break;
                // Last copy of case 43. 'cluster' is not accepted here, unlike in case 41.
                case 47:
                    int LA702_2741 = input.LA(1);
                    int index702_2741 = input.Index;
                    input.Rewind();
                    s = -1;
                    if (input.LT(1).getText().equalsIgnoreCase("oidindex"))
                        s = O;
                    else if (input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging"))
                        s = SQL92_RESERVED_CREATE;

                    input.Seek(index702_2741);
                    if (s >= 0)
                        return s;
                    break;
                // Case 0 rule set, PERIOD first. Example: PERIOD after 'organization' gives
                // SQL92_RESERVED_BEGIN.
                case 48:
                    int LA702_2742 = input.LA(1);
                    int index702_2742 = input.Index;
                    input.Rewind();
                    s = -1;
                    if (LA702_2742 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_BEGIN;
                    }
                    else if ((LA702_2742 == REGULAR_ID || LA702_2742 == RIGHT_PAREN) && input.LT(1).getText().equalsIgnoreCase("oidindex"))
                    {
                        s = O;
                    }
                    else if (LA702_2742 == 9 && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = SQL92_RESERVED_BY;
                    }
                    else if (LA702_2742 == SQL92_RESERVED_DEFAULT && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = PLSQL_RESERVED_RESOURCE;
                    }

                    input.Seek(index702_2742);
                    if (s >= 0)
                        return s;
                    break;
                // Case 49 follows the case 1 rule set but merges end of input, SEMICOLON, SOLIDUS,
                // CREATE and GRANT into one branch returning NATIONAL_CHAR_STRING_LIT. It has
                // neither a NEWLINE nor a QS_BRACE target.
                case 49:
                    int LA702_2746 = input.LA(1);
                    int index702_2746 = input.Index;
                    input.Rewind();
                    s = -1;
                    if (LA702_2746 == PERIOD)
                    {
                        s = H;
                    }
                    else if (LA702_2746 == LEFT_PAREN && (input.LT(1).getText().equalsIgnoreCase("oidindex") || input.LT(1).getText().equalsIgnoreCase("cluster")))
                    {
                        s = LESS_THAN_OR_EQUALS_OP;
                    }
                    else if (LA702_2746 == PLSQL_RESERVED_COMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = M;
                    }
                    else if (LA702_2746 == REGULAR_ID)
                    {
                        s = MINUS_SIGN;
                    }
                    else if (LA702_2746 == PLSQL_RESERVED_NOCOMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = MLCOMMENT_F;
                    }
                    else if (LA702_2746 == SQL92_RESERVED_AS && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = MODEL_KEYWORD;
                    }
                    else if ((LA702_2746 == -1 || LA702_2746 == SEMICOLON || LA702_2746 == SOLIDUS || LA702_2746 == SQL92_RESERVED_CREATE || LA702_2746 == SQL92_RESERVED_GRANT) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        // Example: end of input after 'tablespace' gives NATIONAL_CHAR_STRING_LIT
                        // here, but NEWLINE in cases 1 and 2.
                        s = NATIONAL_CHAR_STRING_LIT;
                    }
                    else if (LA702_2746 == SQL92_RESERVED_IS)
                    {
                        s = N;
                    }
                    else if (LA702_2746 == SQL92_RESERVED_NOT)
                    {
                        s = NATIONAL_CHAR_STRING_LIT_F;
                    }

                    input.Seek(index702_2746);
                    if (s >= 0)
                        return s;
                    break;
                // Case 2 variant. Example: IS reached gives N after any opening word.
                case 50:
                    int LA702_2763 = input.LA(1);
                    int index702_2763 = input.Index;
                    input.Rewind();
                    s = -1;
                    if (LA702_2763 == PERIOD)
                    {
                        s = H;
                    }
                    else if (LA702_2763 == LEFT_PAREN && (input.LT(1).getText().equalsIgnoreCase("oidindex") || input.LT(1).getText().equalsIgnoreCase("cluster")))
                    {
                        s = LESS_THAN_OR_EQUALS_OP;
                    }
                    else if (LA702_2763 == PLSQL_RESERVED_COMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = M;
                    }
                    else if (LA702_2763 == REGULAR_ID)
                    {
                        s = MINUS_SIGN;
                    }
                    else if (LA702_2763 == PLSQL_RESERVED_NOCOMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = MLCOMMENT_F;
                    }
                    else if (LA702_2763 == SQL92_RESERVED_AS && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = MODEL_KEYWORD;
                    }
                    else if ((LA702_2763 == SEMICOLON || LA702_2763 == SOLIDUS) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NATIONAL_CHAR_STRING_LIT;
                    }
                    else if ((LA702_2763 == -1 || LA702_2763 == SQL92_RESERVED_CREATE || LA702_2763 == SQL92_RESERVED_GRANT) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NEWLINE;
                    }
                    else if (LA702_2763 == SQL92_RESERVED_IS)
                    {
                        s = N;
                    }
                    else if (LA702_2763 == SQL92_RESERVED_NOT)
                    {
                        s = NATIONAL_CHAR_STRING_LIT_F;
                    }

                    input.Seek(index702_2763);
                    if (s >= 0)
                        return s;
                    break;
                // Case 1 rule set. Example: NOCOMPRESS after 'tablespace' gives MLCOMMENT_F.
                case 51:
                    int LA702_2764 = input.LA(1);
                    int index702_2764 = input.Index;
                    input.Rewind();
                    s = -1;
                    if (LA702_2764 == LEFT_PAREN && (input.LT(1).getText().equalsIgnoreCase("oidindex") || input.LT(1).getText().equalsIgnoreCase("cluster")))
                    {
                        s = LESS_THAN_OR_EQUALS_OP;
                    }
                    else if (LA702_2764 == PERIOD)
                    {
                        s = H;
                    }
                    else if (LA702_2764 == PLSQL_RESERVED_COMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = M;
                    }
                    else if (LA702_2764 == REGULAR_ID)
                    {
                        s = MINUS_SIGN;
                    }
                    else if (LA702_2764 == PLSQL_RESERVED_NOCOMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = MLCOMMENT_F;
                    }
                    else if (LA702_2764 == SQL92_RESERVED_AS && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = MODEL_KEYWORD;
                    }
                    else if ((LA702_2764 == SEMICOLON || LA702_2764 == SOLIDUS) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NATIONAL_CHAR_STRING_LIT;
                    }
                    else if (LA702_2764 == -1 && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NEWLINE;
                    }
                    else if ((LA702_2764 == SQL92_RESERVED_CREATE || LA702_2764 == SQL92_RESERVED_GRANT) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = QS_BRACE;
                    }
                    else if (LA702_2764 == SQL92_RESERVED_IS)
                    {
                        s = N;
                    }
                    else if (LA702_2764 == SQL92_RESERVED_NOT)
                    {
                        s = NATIONAL_CHAR_STRING_LIT_F;
                    }

                    input.Seek(index702_2764);
                    if (s >= 0)
                        return s;
                    break;
                // Case 0 rule set, identifier first. RIGHT_PAREN after 'organization' fails.
                case 52:
                    int LA702_2765 = input.LA(1);
                    int index702_2765 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ((LA702_2765 == REGULAR_ID || LA702_2765 == RIGHT_PAREN) && input.LT(1).getText().equalsIgnoreCase("oidindex"))
                    {
                        s = O;
                    }
                    else if (LA702_2765 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_BEGIN;
                    }
                    else if (LA702_2765 == 9 && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = SQL92_RESERVED_BY;
                    }
                    else if (LA702_2765 == SQL92_RESERVED_DEFAULT && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = PLSQL_RESERVED_RESOURCE;
                    }

                    input.Seek(index702_2765);
                    if (s >= 0)
                        return s;
                    break;
                // Case 0 rule set. Type 9 after 'organization' yields SQL92_RESERVED_BY.
                case 53:
                    int LA702_2766 = input.LA(1);
                    int index702_2766 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ((LA702_2766 == REGULAR_ID || LA702_2766 == RIGHT_PAREN) && input.LT(1).getText().equalsIgnoreCase("oidindex"))
                    {
                        s = O;
                    }
                    else if (LA702_2766 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_BEGIN;
                    }
                    else if (LA702_2766 == 9 && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = SQL92_RESERVED_BY;
                    }
                    else if (LA702_2766 == SQL92_RESERVED_DEFAULT && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = PLSQL_RESERVED_RESOURCE;
                    }

                    input.Seek(index702_2766);
                    if (s >= 0)
                        return s;
                    break;
                // Text-only: 'oidindex' gives O, and 'lob' or 'storage' gives SQL92_RESERVED_ALL.
                case 54:
                    int LA702_2769 = input.LA(1);
                    int index702_2769 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Example: a decision that began at 'parallel' fails here, although 'parallel'
                    // is accepted in case 12.
                    if (input.LT(1).getText().equalsIgnoreCase("oidindex"))
                        s = O;
                    else if (input.LT(1).getText().equalsIgnoreCase("lob") || input.LT(1).getText().equalsIgnoreCase("storage"))
                        s = SQL92_RESERVED_ALL;

                    input.Seek(index702_2769);
                    if (s >= 0)
                        return s;
                    break;
                // Case 0 rule set. DEFAULT after 'oidindex' fails.
                case 55:
                    int LA702_2770 = input.LA(1);
                    int index702_2770 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ((LA702_2770 == REGULAR_ID || LA702_2770 == RIGHT_PAREN) && input.LT(1).getText().equalsIgnoreCase("oidindex"))
                    {
                        s = O;
                    }
                    else if (LA702_2770 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_BEGIN;
                    }
                    else if (LA702_2770 == 9 && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = SQL92_RESERVED_BY;
                    }
                    else if (LA702_2770 == SQL92_RESERVED_DEFAULT && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = PLSQL_RESERVED_RESOURCE;
                    }

                    input.Seek(index702_2770);
                    if (s >= 0)
                        return s;
                    break;
                // Case 1 rule set. Example: SOLIDUS after 'tablespace' gives
                // NATIONAL_CHAR_STRING_LIT.
                case 56:
                    int LA702_2824 = input.LA(1);
                    int index702_2824 = input.Index;
                    input.Rewind();
                    s = -1;
                    if (LA702_2824 == LEFT_PAREN && (input.LT(1).getText().equalsIgnoreCase("oidindex") || input.LT(1).getText().equalsIgnoreCase("cluster")))
                    {
                        s = LESS_THAN_OR_EQUALS_OP;
                    }
                    else if (LA702_2824 == PERIOD)
                    {
                        s = H;
                    }
                    else if (LA702_2824 == PLSQL_RESERVED_COMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = M;
                    }
                    else if (LA702_2824 == REGULAR_ID)
                    {
                        s = MINUS_SIGN;
                    }
                    else if (LA702_2824 == PLSQL_RESERVED_NOCOMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = MLCOMMENT_F;
                    }
                    else if (LA702_2824 == SQL92_RESERVED_AS && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = MODEL_KEYWORD;
                    }
                    else if ((LA702_2824 == SEMICOLON || LA702_2824 == SOLIDUS) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NATIONAL_CHAR_STRING_LIT;
                    }
                    else if (LA702_2824 == -1 && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NEWLINE;
                    }
                    else if ((LA702_2824 == SQL92_RESERVED_CREATE || LA702_2824 == SQL92_RESERVED_GRANT) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = QS_BRACE;
                    }
                    else if (LA702_2824 == SQL92_RESERVED_IS)
                    {
                        s = N;
                    }
                    else if (LA702_2824 == SQL92_RESERVED_NOT)
                    {
                        s = NATIONAL_CHAR_STRING_LIT_F;
                    }

                    input.Seek(index702_2824);
                    if (s >= 0)
                        return s;
                    break;
                // Case 1 rule set. Example: end of input after 'xmltype' gives NEWLINE.
                case 57:
                    int LA702_2825 = input.LA(1);
                    int index702_2825 = input.Index;
                    input.Rewind();
                    s = -1;
                    if (LA702_2825 == LEFT_PAREN && (input.LT(1).getText().equalsIgnoreCase("oidindex") || input.LT(1).getText().equalsIgnoreCase("cluster")))
                    {
                        s = LESS_THAN_OR_EQUALS_OP;
                    }
                    else if (LA702_2825 == PERIOD)
                    {
                        s = H;
                    }
                    else if (LA702_2825 == PLSQL_RESERVED_COMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = M;
                    }
                    else if (LA702_2825 == REGULAR_ID)
                    {
                        s = MINUS_SIGN;
                    }
                    else if (LA702_2825 == PLSQL_RESERVED_NOCOMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = MLCOMMENT_F;
                    }
                    else if (LA702_2825 == SQL92_RESERVED_AS && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = MODEL_KEYWORD;
                    }
                    else if ((LA702_2825 == SEMICOLON || LA702_2825 == SOLIDUS) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NATIONAL_CHAR_STRING_LIT;
                    }
                    else if (LA702_2825 == -1 && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NEWLINE;
                    }
                    else if ((LA702_2825 == SQL92_RESERVED_CREATE || LA702_2825 == SQL92_RESERVED_GRANT) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = QS_BRACE;
                    }
                    else if (LA702_2825 == SQL92_RESERVED_IS)
                    {
                        s = N;
                    }
                    else if (LA702_2825 == SQL92_RESERVED_NOT)
                    {
                        s = NATIONAL_CHAR_STRING_LIT_F;
                    }

                    input.Seek(index702_2825);
                    if (s >= 0)
                        return s;
                    break;
                // Case 0 rule set, PERIOD first. Example: DEFAULT after 'ORGANIZATION' gives
                // PLSQL_RESERVED_RESOURCE.
                case 58:
                    int LA702_2830 = input.LA(1);
                    int index702_2830 = input.Index;
                    input.Rewind();
                    s = -1;
                    if (LA702_2830 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_BEGIN;
                    }
                    else if ((LA702_2830 == REGULAR_ID || LA702_2830 == RIGHT_PAREN) && input.LT(1).getText().equalsIgnoreCase("oidindex"))
                    {
                        s = O;
                    }
                    else if (LA702_2830 == 9 && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = SQL92_RESERVED_BY;
                    }
                    else if (LA702_2830 == SQL92_RESERVED_DEFAULT && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = PLSQL_RESERVED_RESOURCE;
                    }

                    input.Seek(index702_2830);
                    if (s >= 0)
                        return s;
                    break;
                // Case 0 rule set, PERIOD first. Example: REGULAR_ID after 'oidindex' gives O.
                case 59:
                    int LA702_2831 = input.LA(1);
                    int index702_2831 = input.Index;
                    input.Rewind();
                    s = -1;
                    if (LA702_2831 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_BEGIN;
                    }
                    else if ((LA702_2831 == REGULAR_ID || LA702_2831 == RIGHT_PAREN) && input.LT(1).getText().equalsIgnoreCase("oidindex"))
                    {
                        s = O;
                    }
                    else if (LA702_2831 == 9 && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = SQL92_RESERVED_BY;
                    }
                    else if (LA702_2831 == SQL92_RESERVED_DEFAULT && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = PLSQL_RESERVED_RESOURCE;
                    }

                    input.Seek(index702_2831);
                    if (s >= 0)
                        return s;
                    break;
                // Case 0 rule set, identifier first. Example: PERIOD after 'storage' fails.
                case 60:
                    int LA702_2834 = input.LA(1);
                    int index702_2834 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ((LA702_2834 == REGULAR_ID || LA702_2834 == RIGHT_PAREN) && input.LT(1).getText().equalsIgnoreCase("oidindex"))
                    {
                        s = O;
                    }
                    else if (LA702_2834 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_BEGIN;
                    }
                    else if (LA702_2834 == 9 && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = SQL92_RESERVED_BY;
                    }
                    else if (LA702_2834 == SQL92_RESERVED_DEFAULT && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = PLSQL_RESERVED_RESOURCE;
                    }

                    input.Seek(index702_2834);
                    if (s >= 0)
                        return s;
                    break;
                // Case 0 rule set. Example: RIGHT_PAREN after 'OidIndex' gives O.
                case 61:
                    int LA702_2835 = input.LA(1);
                    int index702_2835 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ((LA702_2835 == REGULAR_ID || LA702_2835 == RIGHT_PAREN) && input.LT(1).getText().equalsIgnoreCase("oidindex"))
                    {
                        s = O;
                    }
                    else if (LA702_2835 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_BEGIN;
                    }
                    else if (LA702_2835 == 9 && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = SQL92_RESERVED_BY;
                    }
                    else if (LA702_2835 == SQL92_RESERVED_DEFAULT && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = PLSQL_RESERVED_RESOURCE;
                    }

                    input.Seek(index702_2835);
                    if (s >= 0)
                        return s;
                    break;
                // Case 2 variant. Example: GRANT after 'xmltype' gives NEWLINE.
                case 62:
                    int LA702_2843 = input.LA(1);
                    int index702_2843 = input.Index;
                    input.Rewind();
                    s = -1;
                    if (LA702_2843 == PERIOD)
                    {
                        s = H;
                    }
                    else if (LA702_2843 == LEFT_PAREN && (input.LT(1).getText().equalsIgnoreCase("oidindex") || input.LT(1).getText().equalsIgnoreCase("cluster")))
                    {
                        s = LESS_THAN_OR_EQUALS_OP;
                    }
                    else if (LA702_2843 == PLSQL_RESERVED_COMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = M;
                    }
                    else if (LA702_2843 == REGULAR_ID)
                    {
                        s = MINUS_SIGN;
                    }
                    else if (LA702_2843 == PLSQL_RESERVED_NOCOMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = MLCOMMENT_F;
                    }
                    else if (LA702_2843 == SQL92_RESERVED_AS && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = MODEL_KEYWORD;
                    }
                    else if ((LA702_2843 == SEMICOLON || LA702_2843 == SOLIDUS) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NATIONAL_CHAR_STRING_LIT;
                    }
                    else if ((LA702_2843 == -1 || LA702_2843 == SQL92_RESERVED_CREATE || LA702_2843 == SQL92_RESERVED_GRANT) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NEWLINE;
                    }
                    else if (LA702_2843 == SQL92_RESERVED_IS)
                    {
                        s = N;
                    }
                    else if (LA702_2843 == SQL92_RESERVED_NOT)
                    {
                        s = NATIONAL_CHAR_STRING_LIT_F;
                    }

                    input.Seek(index702_2843);
                    if (s >= 0)
                        return s;
                    break;
                // Case 63 mixes four tests: identifiers after storage, oidindex, parallel or lob;
                // a closing parenthesis after oidindex; reserved-word types after lob; and
                // PLSQL_RESERVED_MODE after result_cache. Only this case and case 75 test
                // result_cache.
                case 63:
                    int LA702_2844 = input.LA(1);
                    int index702_2844 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Example: REGULAR_ID after 'lob' gives NOT_EQUAL_OP, and RIGHT_PAREN after
                    // 'oidindex' gives O.
                    if (LA702_2844 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("storage") || input.LT(1).getText().equalsIgnoreCase("oidindex") || input.LT(1).getText().equalsIgnoreCase("parallel") || input.LT(1).getText().equalsIgnoreCase("lob")))
                        s = NOT_EQUAL_OP;
                    else if (LA702_2844 == RIGHT_PAREN && input.LT(1).getText().equalsIgnoreCase("oidindex"))
                        s = O;
                    else if ((LA702_2844 == 24 || LA702_2844 == 45 || (LA702_2844 >= PLSQL_NON_RESERVED_PIVOT && LA702_2844 <= PLSQL_NON_RESERVED_UNPIVOT) || LA702_2844 == PLSQL_RESERVED_LOCK || (LA702_2844 >= SQL92_RESERVED_CURRENT && LA702_2844 <= SQL92_RESERVED_CURSOR) || LA702_2844 == SQL92_RESERVED_DELETE || (LA702_2844 >= SQL92_RESERVED_EXCEPTION && LA702_2844 <= SQL92_RESERVED_FETCH) || LA702_2844 == SQL92_RESERVED_PRIOR || LA702_2844 == SQL92_RESERVED_TRUE) && input.LT(1).getText().equalsIgnoreCase("lob"))
                    {
                        // The reserved-word list includes literal types 24 and 45 and three
                        // ranges, and needs 'lob'. Example: PRIOR after 'lob' gives P.
                        s = P;
                    }
                    else if (LA702_2844 == PLSQL_RESERVED_MODE && input.LT(1).getText().equalsIgnoreCase("result_cache"))
                    {
                        // PLSQL_RESERVED_MODE after 'RESULT_CACHE' gives PERCENT. MODE after
                        // 'oidindex' fails, since no branch here pairs MODE with oidindex.
                        s = PERCENT;
                    }

                    input.Seek(index702_2844);
                    if (s >= 0)
                        return s;
                    break;
                // Case 64 has two branches with no keyword test: REGULAR_ID gives
                // PLSQL_RESERVED_MODE and PLSQL_RESERVED_MODE gives PLSQL_RESERVED_NOWAIT. For an
                // identifier the opening word is never read, because its branch comes first.
                case 64:
                    int LA702_2845 = input.LA(1);
                    int index702_2845 = input.Index;
                    input.Rewind();
                    s = -1;
                    if (LA702_2845 == REGULAR_ID)
                        s = PLSQL_RESERVED_MODE;
                    else if (LA702_2845 == RIGHT_PAREN && input.LT(1).getText().equalsIgnoreCase("oidindex"))
                        s = O;
                    else if ((LA702_2845 == 24 || LA702_2845 == 45 || (LA702_2845 >= PLSQL_NON_RESERVED_PIVOT && LA702_2845 <= PLSQL_NON_RESERVED_UNPIVOT) || LA702_2845 == PLSQL_RESERVED_LOCK || (LA702_2845 >= SQL92_RESERVED_CURRENT && LA702_2845 <= SQL92_RESERVED_CURSOR) || LA702_2845 == SQL92_RESERVED_DELETE || (LA702_2845 >= SQL92_RESERVED_EXCEPTION && LA702_2845 <= SQL92_RESERVED_FETCH) || LA702_2845 == SQL92_RESERVED_PRIOR || LA702_2845 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("cluster") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")))
                    {
                        // Reserved-word types (24, 45, three ranges, LOCK, DELETE, PRIOR, TRUE)
                        // after monitoring, cluster or a logging word give
                        // PLSQL_RESERVED_NOCOMPRESS. Oidindex is not in this list.
                        s = PLSQL_RESERVED_NOCOMPRESS;
                    }
                    else if (LA702_2845 == PLSQL_RESERVED_MODE)
                    {
                        // The two single-line branches after this one handle DEFAULT after
                        // 'organization', which gives PLSQL_RESERVED_RESOURCE as in case 0. They
                        // also handle literal types 79, 144, 158 and 184 or SUBTYPE after
                        // 'cluster', which give PLSQL_RESERVED_RETURNING.
                        s = PLSQL_RESERVED_NOWAIT;
                    }
                    else if (LA702_2845 == SQL92_RESERVED_DEFAULT && input.LT(1).getText().equalsIgnoreCase("organization"))
                        s = PLSQL_RESERVED_RESOURCE;
                    else if ((LA702_2845 == 79 || LA702_2845 == 144 || LA702_2845 == 158 || LA702_2845 == 184 || LA702_2845 == SQL92_RESERVED_SUBTYPE) && input.LT(1).getText().equalsIgnoreCase("cluster"))
                        s = PLSQL_RESERVED_RETURNING;

                    input.Seek(index702_2845);
                    if (s >= 0)
                        return s;
                    break;
                // Case 1 rule set. Example: COMPRESS after 'xmltype' fails.
                case 65:
                    int LA702_2854 = input.LA(1);
                    int index702_2854 = input.Index;
                    input.Rewind();
                    s = -1;
                    if (LA702_2854 == LEFT_PAREN && (input.LT(1).getText().equalsIgnoreCase("oidindex") || input.LT(1).getText().equalsIgnoreCase("cluster")))
                    {
                        s = LESS_THAN_OR_EQUALS_OP;
                    }
                    else if (LA702_2854 == PERIOD)
                    {
                        s = H;
                    }
                    else if (LA702_2854 == PLSQL_RESERVED_COMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = M;
                    }
                    else if (LA702_2854 == REGULAR_ID)
                    {
                        s = MINUS_SIGN;
                    }
                    else if (LA702_2854 == PLSQL_RESERVED_NOCOMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = MLCOMMENT_F;
                    }
                    else if (LA702_2854 == SQL92_RESERVED_AS && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = MODEL_KEYWORD;
                    }
                    else if ((LA702_2854 == SEMICOLON || LA702_2854 == SOLIDUS) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NATIONAL_CHAR_STRING_LIT;
                    }
                    else if (LA702_2854 == -1 && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NEWLINE;
                    }
                    else if ((LA702_2854 == SQL92_RESERVED_CREATE || LA702_2854 == SQL92_RESERVED_GRANT) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = QS_BRACE;
                    }
                    else if (LA702_2854 == SQL92_RESERVED_IS)
                    {
                        s = N;
                    }
                    else if (LA702_2854 == SQL92_RESERVED_NOT)
                    {
                        s = NATIONAL_CHAR_STRING_LIT_F;
                    }

                    input.Seek(index702_2854);
                    if (s >= 0)
                        return s;
                    break;
                // Case 66 mirrors case 21 with different targets. Numbers give SQL92_RESERVED_ASC
                // instead of SQL92_RESERVED_GOTO, and closing parentheses give
                // SQL92_RESERVED_CONNECT instead of SQL92_RESERVED_GRANT.
                case 66:
                    int LA702_2860 = input.LA(1);
                    int index702_2860 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ((LA702_2860 == 6 || LA702_2860 == 33 || LA702_2860 == UNSIGNED_INTEGER) && (input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_ASC;
                    }
                    else if (LA702_2860 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_AS;
                    }
                    else if (LA702_2860 == RIGHT_PAREN && (input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_CONNECT;
                    }
                    else if ((LA702_2860 == 24 || LA702_2860 == 45 || LA702_2860 == 51 || LA702_2860 == 66 || (LA702_2860 >= PLSQL_NON_RESERVED_PIVOT && LA702_2860 <= PLSQL_NON_RESERVED_UNPIVOT) || LA702_2860 == PLSQL_RESERVED_LOCK || (LA702_2860 >= SQL92_RESERVED_CURRENT && LA702_2860 <= SQL92_RESERVED_CURSOR) || LA702_2860 == SQL92_RESERVED_DELETE || (LA702_2860 >= SQL92_RESERVED_EXCEPTION && LA702_2860 <= SQL92_RESERVED_FETCH) || LA702_2860 == SQL92_RESERVED_PRIOR || LA702_2860 == SQL92_RESERVED_TRUE) && input.LT(1).getText().equalsIgnoreCase("oidindex"))
                    {
                        // The oidindex-only list here also includes literal type 66, which the
                        // matching list in case 21 does not.
                        s = O;
                    }
                    else if (LA702_2860 == SQL92_RESERVED_NULL && (input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")))
                    {
                        // NULL after the four logging words gives SIMPLE_LETTER and DEFAULT after
                        // them gives SQL92_RESERVED_CREATE, as in case 21.
                        s = SIMPLE_LETTER;
                    }
                    else if (LA702_2860 == SQL92_RESERVED_DEFAULT && (input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")))
                    {
                        s = SQL92_RESERVED_CREATE;
                    }

                    input.Seek(index702_2860);
                    if (s >= 0)
                        return s;
                    break;
                // Case 1 rule set. Example: LEFT_PAREN after 'cluster' gives
                // LESS_THAN_OR_EQUALS_OP.
                case 67:
                    int LA702_2861 = input.LA(1);
                    int index702_2861 = input.Index;
                    input.Rewind();
                    s = -1;
                    if (LA702_2861 == LEFT_PAREN && (input.LT(1).getText().equalsIgnoreCase("oidindex") || input.LT(1).getText().equalsIgnoreCase("cluster")))
                    {
                        s = LESS_THAN_OR_EQUALS_OP;
                    }
                    else if (LA702_2861 == PERIOD)
                    {
                        s = H;
                    }
                    else if (LA702_2861 == PLSQL_RESERVED_COMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = M;
                    }
                    else if (LA702_2861 == REGULAR_ID)
                    {
                        s = MINUS_SIGN;
                    }
                    else if (LA702_2861 == PLSQL_RESERVED_NOCOMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = MLCOMMENT_F;
                    }
                    else if (LA702_2861 == SQL92_RESERVED_AS && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = MODEL_KEYWORD;
                    }
                    else if ((LA702_2861 == SEMICOLON || LA702_2861 == SOLIDUS) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NATIONAL_CHAR_STRING_LIT;
                    }
                    else if (LA702_2861 == -1 && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NEWLINE;
                    }
                    else if ((LA702_2861 == SQL92_RESERVED_CREATE || LA702_2861 == SQL92_RESERVED_GRANT) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = QS_BRACE;
                    }
                    else if (LA702_2861 == SQL92_RESERVED_IS)
                    {
                        s = N;
                    }
                    else if (LA702_2861 == SQL92_RESERVED_NOT)
                    {
                        s = NATIONAL_CHAR_STRING_LIT_F;
                    }

                    input.Seek(index702_2861);
                    if (s >= 0)
                        return s;
                    break;
                // Text-only: 'oidindex' gives O, and the four logging words plus 'cache' and
                // 'nocache' give SQL92_RESERVED_BY. No other case tests cache or nocache.
                case 68:
                    int LA702_2865 = input.LA(1);
                    int index702_2865 = input.Index;
                    input.Rewind();
                    s = -1;
                    if (input.LT(1).getText().equalsIgnoreCase("oidindex"))
                        s = O;
                    else if (input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("cache") || input.LT(1).getText().equalsIgnoreCase("nocache") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging"))
                        s = SQL92_RESERVED_BY;

                    input.Seek(index702_2865);
                    if (s >= 0)
                        return s;
                    break;
                // Case 69 is the most condensed member of the tablespace family. AS joins end of
                // input, SEMICOLON, SOLIDUS, CREATE and GRANT in one MODEL_KEYWORD branch, and IS
                // and NOT share N.
                case 69:
                    int LA702_2869 = input.LA(1);
                    int index702_2869 = input.Index;
                    input.Rewind();
                    s = -1;
                    if (LA702_2869 == PERIOD)
                    {
                        s = H;
                    }
                    else if (LA702_2869 == LEFT_PAREN && (input.LT(1).getText().equalsIgnoreCase("oidindex") || input.LT(1).getText().equalsIgnoreCase("cluster")))
                    {
                        s = LESS_THAN_OR_EQUALS_OP;
                    }
                    else if (LA702_2869 == PLSQL_RESERVED_COMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = M;
                    }
                    else if (LA702_2869 == REGULAR_ID)
                    {
                        s = MINUS_SIGN;
                    }
                    else if (LA702_2869 == PLSQL_RESERVED_NOCOMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = MLCOMMENT_F;
                    }
                    else if ((LA702_2869 == -1 || LA702_2869 == SEMICOLON || LA702_2869 == SOLIDUS || LA702_2869 == SQL92_RESERVED_AS || LA702_2869 == SQL92_RESERVED_CREATE || LA702_2869 == SQL92_RESERVED_GRANT) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        // Example: SEMICOLON after 'xmltype' gives MODEL_KEYWORD here and
                        // NATIONAL_CHAR_STRING_LIT in case 1.
                        s = MODEL_KEYWORD;
                    }
                    else if (LA702_2869 == SQL92_RESERVED_IS || LA702_2869 == SQL92_RESERVED_NOT)
                    {
                        // NOT gives N here, while every other member of the family returns
                        // NATIONAL_CHAR_STRING_LIT_F for it.
                        s = N;
                    }

                    input.Seek(index702_2869);
                    if (s >= 0)
                        return s;
                    break;
                // In case 70, identifiers after oidindex or cluster give PLSQL_RESERVED_SHARE, and
                // a closing parenthesis after oidindex gives O. A long reserved-word list requires
                // 'cluster'; its END to FETCH and PRIOR to PROCEDURE ranges differ from those in
                // other cases.
                case 70:
                    int LA702_2870 = input.LA(1);
                    int index702_2870 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Example: REGULAR_ID after 'CLUSTER' gives PLSQL_RESERVED_SHARE, and
                    // RIGHT_PAREN after 'cluster' fails, since the parenthesis test accepts only
                    // oidindex.
                    if (LA702_2870 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("oidindex") || input.LT(1).getText().equalsIgnoreCase("cluster")))
                        s = PLSQL_RESERVED_SHARE;
                    else if (LA702_2870 == RIGHT_PAREN && input.LT(1).getText().equalsIgnoreCase("oidindex"))
                        s = O;
                    else if ((LA702_2870 == 24 || LA702_2870 == 45 || (LA702_2870 >= PLSQL_NON_RESERVED_PIVOT && LA702_2870 <= PLSQL_NON_RESERVED_UNPIVOT) || LA702_2870 == 79 || LA702_2870 == 81 || LA702_2870 == 144 || (LA702_2870 >= SQL92_RESERVED_CURRENT && LA702_2870 <= SQL92_RESERVED_CURSOR) || LA702_2870 == SQL92_RESERVED_DELETE || (LA702_2870 >= SQL92_RESERVED_END && LA702_2870 <= SQL92_RESERVED_FETCH) || (LA702_2870 >= SQL92_RESERVED_PRIOR && LA702_2870 <= SQL92_RESERVED_PROCEDURE) || LA702_2870 == SQL92_RESERVED_SUBTYPE || LA702_2870 == SQL92_RESERVED_TRUE) && input.LT(1).getText().equalsIgnoreCase("cluster"))
                        s = PLSQL_RESERVED_RETURNING;

                    input.Seek(index702_2870);
                    if (s >= 0)
                        return s;
                    break;
                // Case 71 accepts storage, oidindex or parallel for both branches: RIGHT_PAREN
                // gives SLSTARTER and REGULAR_ID gives SLSTARTEREX. A 'lob' start fails.
                case 71:
                    int LA702_2871 = input.LA(1);
                    int index702_2871 = input.Index;
                    input.Rewind();
                    s = -1;
                    if (LA702_2871 == RIGHT_PAREN && (input.LT(1).getText().equalsIgnoreCase("storage") || input.LT(1).getText().equalsIgnoreCase("oidindex") || input.LT(1).getText().equalsIgnoreCase("parallel")))
                        s = SLSTARTER;
                    else if (LA702_2871 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("storage") || input.LT(1).getText().equalsIgnoreCase("oidindex") || input.LT(1).getText().equalsIgnoreCase("parallel")))
                        s = SLSTARTEREX;

                    input.Seek(index702_2871);
                    if (s >= 0)
                        return s;
                    break;
                // Case 0 rule set, PERIOD first. Example: PERIOD after 'oidindex' gives
                // SQL92_RESERVED_BEGIN.
                case 72:
                    int LA702_2877 = input.LA(1);
                    int index702_2877 = input.Index;
                    input.Rewind();
                    s = -1;
                    if (LA702_2877 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_BEGIN;
                    }
                    else if ((LA702_2877 == REGULAR_ID || LA702_2877 == RIGHT_PAREN) && input.LT(1).getText().equalsIgnoreCase("oidindex"))
                    {
                        s = O;
                    }
                    else if (LA702_2877 == 9 && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = SQL92_RESERVED_BY;
                    }
                    else if (LA702_2877 == SQL92_RESERVED_DEFAULT && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = PLSQL_RESERVED_RESOURCE;
                    }

                    input.Seek(index702_2877);
                    if (s >= 0)
                        return s;
                    break;
                // Case 1 rule set. Example: AS after 'cluster' fails.
                case 73:
                    int LA702_2881 = input.LA(1);
                    int index702_2881 = input.Index;
                    input.Rewind();
                    s = -1;
                    if (LA702_2881 == LEFT_PAREN && (input.LT(1).getText().equalsIgnoreCase("oidindex") || input.LT(1).getText().equalsIgnoreCase("cluster")))
                    {
                        s = LESS_THAN_OR_EQUALS_OP;
                    }
                    else if (LA702_2881 == PERIOD)
                    {
                        s = H;
                    }
                    else if (LA702_2881 == PLSQL_RESERVED_COMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = M;
                    }
                    else if (LA702_2881 == REGULAR_ID)
                    {
                        s = MINUS_SIGN;
                    }
                    else if (LA702_2881 == PLSQL_RESERVED_NOCOMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = MLCOMMENT_F;
                    }
                    else if (LA702_2881 == SQL92_RESERVED_AS && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = MODEL_KEYWORD;
                    }
                    else if ((LA702_2881 == SEMICOLON || LA702_2881 == SOLIDUS) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NATIONAL_CHAR_STRING_LIT;
                    }
                    else if (LA702_2881 == -1 && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NEWLINE;
                    }
                    else if ((LA702_2881 == SQL92_RESERVED_CREATE || LA702_2881 == SQL92_RESERVED_GRANT) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = QS_BRACE;
                    }
                    else if (LA702_2881 == SQL92_RESERVED_IS)
                    {
                        s = N;
                    }
                    else if (LA702_2881 == SQL92_RESERVED_NOT)
                    {
                        s = NATIONAL_CHAR_STRING_LIT_F;
                    }

                    input.Seek(index702_2881);
                    if (s >= 0)
                        return s;
                    break;
                // Case 0 rule set. Example: REGULAR_ID after 'organization' fails.
                case 74:
                    int LA702_2882 = input.LA(1);
                    int index702_2882 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ((LA702_2882 == REGULAR_ID || LA702_2882 == RIGHT_PAREN) && input.LT(1).getText().equalsIgnoreCase("oidindex"))
                    {
                        s = O;
                    }
                    else if (LA702_2882 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_BEGIN;
                    }
                    else if (LA702_2882 == 9 && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = SQL92_RESERVED_BY;
                    }
                    else if (LA702_2882 == SQL92_RESERVED_DEFAULT && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = PLSQL_RESERVED_RESOURCE;
                    }

                    input.Seek(index702_2882);
                    if (s >= 0)
                        return s;
                    break;
                // Case 75 fans out widest. Fifteen identifier-like types map one-to-one to targets
                // with no keyword test. They are followed by keyword-guarded branches for
                // parentheses, numbers, compression, BY, INDEX, TABLE and UNIQUE.
                case 75:
                    // End of input, SEMICOLON, SOLIDUS, AS, CREATE and GRANT also need no keyword
                    // and give COMMA. Literal types 79, 144, 158 and 184 plus SUBTYPE likewise
                    // give DELIMITED_ID.
                    int LA702_2911 = input.LA(1);
                    int index702_2911 = input.Index;
                    input.Rewind();
                    s = -1;
                    // The targets here include the literals 3 to 9. Example: REGULAR_ID gives 4
                    // and DELIMITED_ID gives 5, whatever word opened the decision.
                    if (LA702_2911 == INTRODUCER)
                        s = 3;
                    else if (LA702_2911 == REGULAR_ID)
                        s = 4;
                    else if (LA702_2911 == DELIMITED_ID)
                        s = 5;
                    else if (LA702_2911 == SQL92_RESERVED_EXISTS)
                        s = 6;
                    else if (LA702_2911 == SQL92_RESERVED_DELETE)
                        s = 7;
                    else if (LA702_2911 == SQL92_RESERVED_CURSOR)
                        s = 8;
                    else if (LA702_2911 == SQL92_RESERVED_PRIOR)
                        s = 9;
                    else if (LA702_2911 == PLSQL_RESERVED_LOCK)
                        s = B;
                    else if (LA702_2911 == SQL92_RESERVED_CURRENT)
                        s = BAD;
                    else if (LA702_2911 == SQL92_RESERVED_TRUE)
                        s = BINDVAR_QUESTION_MARK;
                    else if (LA702_2911 == SQL92_RESERVED_FALSE)
                        s = BIT_STRING_LIT;
                    else if (LA702_2911 == SQL92_RESERVED_EXCEPTION)
                        s = C;
                    else if (LA702_2911 == PLSQL_NON_RESERVED_PIVOT)
                        s = CARRET_OPERATOR_PART;
                    else if (LA702_2911 == PLSQL_NON_RESERVED_UNPIVOT)
                        s = CHAR_STRING;
                    else if (LA702_2911 == SQL92_RESERVED_FETCH)
                        s = CHAR_STRING_F;
                    else if (LA702_2911 == LEFT_PAREN && (input.LT(1).getText().equalsIgnoreCase("parallel") || input.LT(1).getText().equalsIgnoreCase("result_cache") || input.LT(1).getText().equalsIgnoreCase("lob") || input.LT(1).getText().equalsIgnoreCase("storage") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                        s = CHAR_STRING_PERL;
                    else if ((LA702_2911 == 6 || LA702_2911 == 33 || LA702_2911 == UNSIGNED_INTEGER) && (input.LT(1).getText().equalsIgnoreCase("parallel") || input.LT(1).getText().equalsIgnoreCase("pctused") || input.LT(1).getText().equalsIgnoreCase("id") || input.LT(1).getText().equalsIgnoreCase("initrans") || input.LT(1).getText().equalsIgnoreCase("pctfree") || input.LT(1).getText().equalsIgnoreCase("maxtrans")))
                        s = CHAR_STRING_PERL_F;
                    else if ((LA702_2911 == PLSQL_RESERVED_COMPRESS || LA702_2911 == PLSQL_RESERVED_NOCOMPRESS) && (input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")))
                        s = COLON;
                    else if (LA702_2911 == -1 || LA702_2911 == SEMICOLON || LA702_2911 == SOLIDUS || LA702_2911 == SQL92_RESERVED_AS || LA702_2911 == SQL92_RESERVED_CREATE || LA702_2911 == SQL92_RESERVED_GRANT)
                        s = COMMA;
                    else if (LA702_2911 == SQL92_RESERVED_BY && (input.LT(1).getText().equalsIgnoreCase("clustering") || input.LT(1).getText().equalsIgnoreCase("partition")))
                        s = COMMENT;
                    else if (LA702_2911 == PLSQL_RESERVED_INDEX && input.LT(1).getText().equalsIgnoreCase("organization"))
                        s = D;
                    else if (LA702_2911 == 79 || LA702_2911 == 144 || LA702_2911 == 158 || LA702_2911 == 184 || LA702_2911 == SQL92_RESERVED_SUBTYPE)
                        s = DELIMITED_ID;
                    else if (LA702_2911 == SQL92_RESERVED_TABLE && input.LT(1).getText().equalsIgnoreCase("nested"))
                        s = DELIMITED_ID_F;
                    else if (LA702_2911 == SQL92_RESERVED_UNIQUE && (input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("enable")))
                        s = DOLLAR_SIGN;

                    // LEFT_PAREN after parallel, result_cache, lob, storage or oidindex gives
                    // CHAR_STRING_PERL. Numbers after parallel, pctused, id, initrans, pctfree or
                    // maxtrans give CHAR_STRING_PERL_F. BY after clustering or partition gives
                    // COMMENT, INDEX after organization gives D, TABLE after nested gives
                    // DELIMITED_ID_F, and UNIQUE after disable or enable gives DOLLAR_SIGN.
                    input.Seek(index702_2911);
                    if (s >= 0)
                        return s;
                    break;
                // Case 2 variant. Example: COMPRESS after 'tablespace' gives M.
                case 76:
                    int LA702_2921 = input.LA(1);
                    int index702_2921 = input.Index;
                    input.Rewind();
                    s = -1;
                    if (LA702_2921 == PERIOD)
                    {
                        s = H;
                    }
                    else if (LA702_2921 == LEFT_PAREN && (input.LT(1).getText().equalsIgnoreCase("oidindex") || input.LT(1).getText().equalsIgnoreCase("cluster")))
                    {
                        s = LESS_THAN_OR_EQUALS_OP;
                    }
                    else if (LA702_2921 == PLSQL_RESERVED_COMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = M;
                    }
                    else if (LA702_2921 == REGULAR_ID)
                    {
                        s = MINUS_SIGN;
                    }
                    else if (LA702_2921 == PLSQL_RESERVED_NOCOMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = MLCOMMENT_F;
                    }
                    else if (LA702_2921 == SQL92_RESERVED_AS && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = MODEL_KEYWORD;
                    }
                    else if ((LA702_2921 == SEMICOLON || LA702_2921 == SOLIDUS) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NATIONAL_CHAR_STRING_LIT;
                    }
                    else if ((LA702_2921 == -1 || LA702_2921 == SQL92_RESERVED_CREATE || LA702_2921 == SQL92_RESERVED_GRANT) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NEWLINE;
                    }
                    else if (LA702_2921 == SQL92_RESERVED_IS)
                    {
                        s = N;
                    }
                    else if (LA702_2921 == SQL92_RESERVED_NOT)
                    {
                        s = NATIONAL_CHAR_STRING_LIT_F;
                    }

                    input.Seek(index702_2921);
                    if (s >= 0)
                        return s;
                    break;
                // Case 0 rule set, PERIOD first. Example: PERIOD after 'Organization' gives
                // SQL92_RESERVED_BEGIN.
                case 77:
                    int LA702_2925 = input.LA(1);
                    int index702_2925 = input.Index;
                    input.Rewind();
                    s = -1;
                    if (LA702_2925 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_BEGIN;
                    }
                    else if ((LA702_2925 == REGULAR_ID || LA702_2925 == RIGHT_PAREN) && input.LT(1).getText().equalsIgnoreCase("oidindex"))
                    {
                        s = O;
                    }
                    else if (LA702_2925 == 9 && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = SQL92_RESERVED_BY;
                    }
                    else if (LA702_2925 == SQL92_RESERVED_DEFAULT && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = PLSQL_RESERVED_RESOURCE;
                    }

                    input.Seek(index702_2925);
                    if (s >= 0)
                        return s;
                    break;
                // Case 78 resembles case 11 at the edges: numbers give QS_BRACK and DEFAULT gives
                // SEPARATOR_NEWLINE without keyword tests. Identifiers and closing parentheses use
                // the five-word list; REGULAR_ID gives SQL92_RESERVED_AS and RIGHT_PAREN gives
                // SQL92_RESERVED_CHECK.
                case 78:
                    int LA702_2928 = input.LA(1);
                    int index702_2928 = input.Index;
                    input.Rewind();
                    s = -1;
                    if (LA702_2928 == 6 || LA702_2928 == 33 || LA702_2928 == UNSIGNED_INTEGER)
                    {
                        s = QS_BRACK;
                    }
                    else if (LA702_2928 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_AS;
                    }
                    else if (LA702_2928 == RIGHT_PAREN && (input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_CHECK;
                    }
                    else if ((LA702_2928 == 24 || LA702_2928 == 45 || LA702_2928 == 51 || (LA702_2928 >= PLSQL_NON_RESERVED_PIVOT && LA702_2928 <= PLSQL_NON_RESERVED_UNPIVOT) || LA702_2928 == PLSQL_RESERVED_LOCK || (LA702_2928 >= SQL92_RESERVED_CURRENT && LA702_2928 <= SQL92_RESERVED_CURSOR) || LA702_2928 == SQL92_RESERVED_DELETE || (LA702_2928 >= SQL92_RESERVED_EXCEPTION && LA702_2928 <= SQL92_RESERVED_FETCH) || LA702_2928 == SQL92_RESERVED_PRIOR || LA702_2928 == SQL92_RESERVED_TRUE) && input.LT(1).getText().equalsIgnoreCase("oidindex"))
                    {
                        s = O;
                    }
                    else if (LA702_2928 == SQL92_RESERVED_DEFAULT)
                    {
                        // DEFAULT is unconditional, so DEFAULT after 'storage' still yields
                        // SEPARATOR_NEWLINE. NULL after the four logging words gives
                        // SIMPLE_LETTER.
                        s = SEPARATOR_NEWLINE;
                    }
                    else if (LA702_2928 == SQL92_RESERVED_NULL && (input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")))
                    {
                        s = SIMPLE_LETTER;
                    }

                    input.Seek(index702_2928);
                    if (s >= 0)
                        return s;
                    break;
                // Case 0 rule set. Example: DEFAULT after 'organization' gives
                // PLSQL_RESERVED_RESOURCE.
                case 79:
                    int LA702_2945 = input.LA(1);
                    int index702_2945 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ((LA702_2945 == REGULAR_ID || LA702_2945 == RIGHT_PAREN) && input.LT(1).getText().equalsIgnoreCase("oidindex"))
                    {
                        s = O;
                    }
                    else if (LA702_2945 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_BEGIN;
                    }
                    else if (LA702_2945 == 9 && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = SQL92_RESERVED_BY;
                    }
                    else if (LA702_2945 == SQL92_RESERVED_DEFAULT && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = PLSQL_RESERVED_RESOURCE;
                    }

                    input.Seek(index702_2945);
                    if (s >= 0)
                        return s;
                    break;
                // Case 80 follows the storage and oidindex pattern of case 32, with the branches
                // reordered and two changes. Numbers give SPACE instead of SQL92_RESERVED_FROM,
                // and the oidindex-only list adds literal type 66.
                case 80:
                    int LA702_2949 = input.LA(1);
                    int index702_2949 = input.Index;
                    input.Rewind();
                    s = -1;
                    // Example: RIGHT_PAREN after 'storage' gives SOLIDUS, and UNSIGNED_INTEGER
                    // after 'oidindex' gives SPACE.
                    if (LA702_2949 == RIGHT_PAREN && (input.LT(1).getText().equalsIgnoreCase("storage") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                        s = SOLIDUS;
                    else if (LA702_2949 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("storage") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                        s = PLSQL_RESERVED_TABAUTH;
                    else if ((LA702_2949 == 6 || LA702_2949 == 33 || LA702_2949 == UNSIGNED_INTEGER) && (input.LT(1).getText().equalsIgnoreCase("storage") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                        s = SPACE;
                    else if ((LA702_2949 == 24 || LA702_2949 == 45 || LA702_2949 == 51 || LA702_2949 == 66 || (LA702_2949 >= PLSQL_NON_RESERVED_PIVOT && LA702_2949 <= PLSQL_NON_RESERVED_UNPIVOT) || LA702_2949 == PLSQL_RESERVED_LOCK || (LA702_2949 >= SQL92_RESERVED_CURRENT && LA702_2949 <= SQL92_RESERVED_CURSOR) || LA702_2949 == SQL92_RESERVED_DELETE || (LA702_2949 >= SQL92_RESERVED_EXCEPTION && LA702_2949 <= SQL92_RESERVED_FETCH) || LA702_2949 == SQL92_RESERVED_PRIOR || LA702_2949 == SQL92_RESERVED_TRUE) && input.LT(1).getText().equalsIgnoreCase("oidindex"))
                    {
                        s = O;
                    }
                    else if (LA702_2949 == SQL92_RESERVED_NULL && input.LT(1).getText().equalsIgnoreCase("storage"))
                    {
                        s = PLSQL_RESERVED_WRAPPED;
                    }
                    else if (LA702_2949 == SQL92_RESERVED_DEFAULT && input.LT(1).getText().equalsIgnoreCase("storage"))
                    {
                        s = SQL92_RESERVED_ALL;
                    }

                    input.Seek(index702_2949);
                    if (s >= 0)
                        return s;
                    break;
                // Case 2 variant. Example: CREATE after 'xmltype' gives NEWLINE.
                case 81:
                    int LA702_2950 = input.LA(1);
                    int index702_2950 = input.Index;
                    input.Rewind();
                    s = -1;
                    if (LA702_2950 == PERIOD)
                    {
                        s = H;
                    }
                    else if (LA702_2950 == LEFT_PAREN && (input.LT(1).getText().equalsIgnoreCase("oidindex") || input.LT(1).getText().equalsIgnoreCase("cluster")))
                    {
                        s = LESS_THAN_OR_EQUALS_OP;
                    }
                    else if (LA702_2950 == PLSQL_RESERVED_COMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = M;
                    }
                    else if (LA702_2950 == REGULAR_ID)
                    {
                        s = MINUS_SIGN;
                    }
                    else if (LA702_2950 == PLSQL_RESERVED_NOCOMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = MLCOMMENT_F;
                    }
                    else if (LA702_2950 == SQL92_RESERVED_AS && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = MODEL_KEYWORD;
                    }
                    else if ((LA702_2950 == SEMICOLON || LA702_2950 == SOLIDUS) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NATIONAL_CHAR_STRING_LIT;
                    }
                    else if ((LA702_2950 == -1 || LA702_2950 == SQL92_RESERVED_CREATE || LA702_2950 == SQL92_RESERVED_GRANT) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NEWLINE;
                    }
                    else if (LA702_2950 == SQL92_RESERVED_IS)
                    {
                        s = N;
                    }
                    else if (LA702_2950 == SQL92_RESERVED_NOT)
                    {
                        s = NATIONAL_CHAR_STRING_LIT_F;
                    }

                    input.Seek(index702_2950);
                    if (s >= 0)
                        return s;
                    break;
                // Case 0 rule set, PERIOD first. Example: REGULAR_ID after 'oidindex' gives O.
                case 82:
                    int LA702_2989 = input.LA(1);
                    int index702_2989 = input.Index;
                    input.Rewind();
                    s = -1;
                    if (LA702_2989 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_BEGIN;
                    }
                    else if ((LA702_2989 == REGULAR_ID || LA702_2989 == RIGHT_PAREN) && input.LT(1).getText().equalsIgnoreCase("oidindex"))
                    {
                        s = O;
                    }
                    else if (LA702_2989 == 9 && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = SQL92_RESERVED_BY;
                    }
                    else if (LA702_2989 == SQL92_RESERVED_DEFAULT && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = PLSQL_RESERVED_RESOURCE;
                    }

                    input.Seek(index702_2989);
                    if (s >= 0)
                        return s;
                    break;
                // Case 0 rule set. Example: PERIOD after 'tablespace' fails.
                case 83:
                    int LA702_2990 = input.LA(1);
                    int index702_2990 = input.Index;
                    input.Rewind();
                    s = -1;
                    if ((LA702_2990 == REGULAR_ID || LA702_2990 == RIGHT_PAREN) && input.LT(1).getText().equalsIgnoreCase("oidindex"))
                    {
                        s = O;
                    }
                    else if (LA702_2990 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_BEGIN;
                    }
                    else if (LA702_2990 == 9 && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = SQL92_RESERVED_BY;
                    }
                    else if (LA702_2990 == SQL92_RESERVED_DEFAULT && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = PLSQL_RESERVED_RESOURCE;
                    }

                    input.Seek(index702_2990);
                    if (s >= 0)
                        return s;
                    break;
                // In case 84, after monitoring, logging, nologging, filesystem_like_logging or
                // oidindex, a closing parenthesis gives SQL92_RESERVED_GROUP and an identifier
                // gives SQL92_RESERVED_CURSOR.
                case 84:
                    int LA702_2994 = input.LA(1);
                    int index702_2994 = input.Index;
                    input.Rewind();
                    s = -1;
                    if (LA702_2994 == RIGHT_PAREN && (input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                        s = SQL92_RESERVED_GROUP;
                    else if (LA702_2994 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                        s = SQL92_RESERVED_CURSOR;

                    input.Seek(index702_2994);
                    if (s >= 0)
                        return s;
                    break;
                // Same tests as case 84, but a closing parenthesis gives SQL92_RESERVED_CURRENT.
                // Identifiers still give SQL92_RESERVED_CURSOR.
                case 85:
                    int LA702_2995 = input.LA(1);
                    int index702_2995 = input.Index;
                    input.Rewind();
                    s = -1;
                    if (LA702_2995 == RIGHT_PAREN && (input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                        s = SQL92_RESERVED_CURRENT;
                    else if (LA702_2995 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                        s = SQL92_RESERVED_CURSOR;

                    input.Seek(index702_2995);
                    if (s >= 0)
                        return s;
                    break;
                // Case 0 rule set, PERIOD first. Example: DEFAULT after 'oidindex' fails.
                case 86:
                    int LA702_2996 = input.LA(1);
                    int index702_2996 = input.Index;
                    input.Rewind();
                    s = -1;
                    if (LA702_2996 == PERIOD && (input.LT(1).getText().equalsIgnoreCase("organization") || input.LT(1).getText().equalsIgnoreCase("oidindex")))
                    {
                        s = SQL92_RESERVED_BEGIN;
                    }
                    else if ((LA702_2996 == REGULAR_ID || LA702_2996 == RIGHT_PAREN) && input.LT(1).getText().equalsIgnoreCase("oidindex"))
                    {
                        s = O;
                    }
                    else if (LA702_2996 == 9 && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = SQL92_RESERVED_BY;
                    }
                    else if (LA702_2996 == SQL92_RESERVED_DEFAULT && input.LT(1).getText().equalsIgnoreCase("organization"))
                    {
                        s = PLSQL_RESERVED_RESOURCE;
                    }

                    input.Seek(index702_2996);
                    if (s >= 0)
                        return s;
                    break;
                // Case 1 rule set, the last case. Example: GRANT after 'tablespace' gives
                // QS_BRACE.
                case 87:
                    int LA702_2997 = input.LA(1);
                    int index702_2997 = input.Index;
                    input.Rewind();
                    s = -1;
                    if (LA702_2997 == LEFT_PAREN && (input.LT(1).getText().equalsIgnoreCase("oidindex") || input.LT(1).getText().equalsIgnoreCase("cluster")))
                    {
                        s = LESS_THAN_OR_EQUALS_OP;
                    }
                    else if (LA702_2997 == PERIOD)
                    {
                        s = H;
                    }
                    else if (LA702_2997 == PLSQL_RESERVED_COMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = M;
                    }
                    else if (LA702_2997 == REGULAR_ID)
                    {
                        s = MINUS_SIGN;
                    }
                    else if (LA702_2997 == PLSQL_RESERVED_NOCOMPRESS && input.LT(1).getText().equalsIgnoreCase("tablespace"))
                    {
                        s = MLCOMMENT_F;
                    }
                    else if (LA702_2997 == SQL92_RESERVED_AS && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = MODEL_KEYWORD;
                    }
                    else if ((LA702_2997 == SEMICOLON || LA702_2997 == SOLIDUS) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NATIONAL_CHAR_STRING_LIT;
                    }
                    else if (LA702_2997 == -1 && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = NEWLINE;
                    }
                    else if ((LA702_2997 == SQL92_RESERVED_CREATE || LA702_2997 == SQL92_RESERVED_GRANT) && (input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("xmltype")))
                    {
                        s = QS_BRACE;
                    }
                    else if (LA702_2997 == SQL92_RESERVED_IS)
                    {
                        s = N;
                    }
                    else if (LA702_2997 == SQL92_RESERVED_NOT)
                    {
                        s = NATIONAL_CHAR_STRING_LIT_F;
                    }

                    // As in every case, the scan position is restored before the result is
                    // returned or the failure path is taken.
                    input.Seek(index702_2997);
                    if (s >= 0)
                        return s;
                    break;
            }
            // Reached when the entered state matched no branch, leaving s at -1, or had no case at
            // all. While backtracking is active, failure is signalled through state.failed and a
            // -1 return instead of an exception, so the speculative parse can unwind.
            if (state.backtracking > 0)
            {
                // Setting failed makes the enclosing rule drop this speculative path. ANTLR rules
                // test this flag after each call.
                state.failed = true;
                // -1 is never a valid state, and together with the flag it marks the failed
                // prediction.
                return -1;
            }
            // Outside backtracking, the exception carries the DFA's description, decision number
            // 702, the entered special state _s (not the overwritten s) and the stream, so the
            // report names the decision and state where prediction stopped.
            NoViableAltException nvae702 = new NoViableAltException(dfa.Description, 702, _s, input);
            // The DFA's Error hook receives the exception before it is thrown.
            dfa.Error(nvae702);
            // Nothing in this method catches it, so it propagates to the parser rule that started
            // the prediction.
            throw nvae702;
        }
    }
}
