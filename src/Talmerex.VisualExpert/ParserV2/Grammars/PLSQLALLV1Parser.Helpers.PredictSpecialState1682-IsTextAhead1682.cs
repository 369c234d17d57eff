/*
 * Picks the next DFA state for prediction decision 1682 while a table reference is being read.
 * SpecialStateTransition1682 is the DFA callback. It saves the stream position, passes the state
 * number and next token type to PredictSpecialState1682, and then restores the position. The
 * dispatcher groups states by what has been read so far and sends each group to a predictor. Each
 * predictor checks token types and, for a few types, the token text. Every predictor returns the
 * next state or -1, and -1 ends in a failed backtrack or a NoViableAltException.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars { 
public partial class PLSQLALLV1Parser {
    private int SpecialStateTransition1682(Antlr.Runtime.DFA dfa, int s, Antlr.Runtime.IIntStream _input) {
        Antlr.Runtime.ITokenStream input = (Antlr.Runtime.ITokenStream)_input;
        int stateNumber = s;
        // Only states 0 to 61 get special handling, so any other s goes straight to the failure
        // path.
        if (s >= 0 && s <= 61) {
            int la = input.LA(1);
            // The index is saved before Rewind so that Seek can put the stream back. Without it,
            // the DFA would go on from the rewound position instead of the token it was at.
            int index = input.Index;
            input.Rewind();
            s = PredictSpecialState1682(stateNumber, la, input);
            input.Seek(index);
            // A negative prediction is not returned; it falls through to the failure handling
            // below.
            if (s >= 0) return s;
        }
        // While backtracking, a miss only sets state.failed and returns -1, so the enclosing
        // speculative parse can try another path instead of raising an error.
        if (state.backtracking > 0) {
            state.failed = true;
            return -1;
        }
        // The exception carries stateNumber, the state that had no alternative, rather than the -1
        // prediction.
        Antlr.Runtime.NoViableAltException nvae = new Antlr.Runtime.NoViableAltException(dfa.Description, 1682, stateNumber, input);
        dfa.Error(nvae);
        throw nvae;
    }

    private int PredictSpecialState1682(int stateNumber, int la, Antlr.Runtime.ITokenStream input) {
        // States in one group share a predictor, so moving a state to another group changes which
        // tokens it accepts.
        switch (stateNumber) {
            case 0: case 1: case 2: case 5: case 8: case 10: case 13: case 18: case 20: case 21:
            case 22: case 30: case 32: case 34: case 36: case 39: case 41: case 43: case 44: case 49:
            case 51: case 52: case 53: case 54: case 55: case 56: case 60: case 61:
                return PredictTableName1682(la, input);
            case 3: case 4: case 6: case 7: case 9: case 11: case 14: case 15: case 16: case 19:
            case 23: case 24: case 25: case 26: case 27: case 28: case 29: case 31: case 33: case 35:
            case 37: case 38: case 42: case 45: case 47: case 48: case 57: case 58: case 59:
                return PredictAfterName1682(la, input);
            case 12:
                return PredictQualifiedName1682(la, input);
            case 17:
                return PredictAfterTableReference1682(la, input);
            case 40:
                return PredictNestedTableName1682(la, input);
            case 46:
                // State 46 never returns -1. Any of the eight join-opening words gives 7, and
                // every other token gives 1.
                if (IsTextAhead1682(input, "cross") || IsTextAhead1682(input, "right") || IsTextAhead1682(input, "left")
                    || IsTextAhead1682(input, "natural") || IsTextAhead1682(input, "inner") || IsTextAhead1682(input, "outer")
                    || IsTextAhead1682(input, "full") || IsTextAhead1682(input, "join")) {
                    return 7;
                }
                return 1;
            case 50:
                // State 50 takes the join branch only for the bare word join; for example, inner
                // here yields 1.
                return IsTextAhead1682(input, "join") ? 7 : 1;
            default:
                return -1;
        }
    }

    /// <summary>
    /// Checks run in order: PERIOD, REGULAR_ID, the shared keyword table, then the join test. A
    /// type matched earlier never reaches the text comparison.
    /// </summary>
    private int PredictTableName1682(int la, Antlr.Runtime.ITokenStream input) {
        if (la == PERIOD) return G;
        if (la == REGULAR_ID) return GREATER_THAN_OP;
        int target = PredictKeywordName1682(la);
        if (target >= 0) return target;
        // The type must pass IsTableNameJoinCandidate1682 before its text is compared. A type-79
        // token whose text is join gives 7, but the same text under an unlisted type gives -1.
        if (IsTableNameJoinCandidate1682(la) && IsTextAhead1682(input, "join")) return 7;
        return -1;
    }

    private int PredictQualifiedName1682(int la, Antlr.Runtime.ITokenStream input) {
        if (la == INTRODUCER) return 8;
        if (la == REGULAR_ID) return 9;
        int target = PredictKeywordName1682(la);
        if (target >= 0) return target;
        // Token types 16, 18 and NATIONAL_CHAR_STRING_LIT select 1 in this state.
        if (la == 16 || la == 18 || la == NATIONAL_CHAR_STRING_LIT) return 1;
        if (IsQualifiedNameJoinCandidate1682(la) && IsTextAhead1682(input, "join")) return 7;
        return -1;
    }

    /// <summary>
    /// Shared by the table-name states and state 12. It returns -1 for any other type, so callers
    /// can go on to their join test.
    /// </summary>
    private int PredictKeywordName1682(int la) {
        if (la == DELIMITED_ID) return B;
        if (la == SQL92_RESERVED_EXISTS) return BAD;
        if (la == SQL92_RESERVED_DELETE) return BINDVAR_QUESTION_MARK;
        if (la == SQL92_RESERVED_CURSOR) return BIT_STRING_LIT;
        if (la == SQL92_RESERVED_PRIOR) return C;
        if (la == PLSQL_RESERVED_LOCK) return CARRET_OPERATOR_PART;
        if (la == SQL92_RESERVED_CURRENT) return CHAR_STRING;
        if (la == SQL92_RESERVED_TRUE) return CHAR_STRING_F;
        if (la == SQL92_RESERVED_FALSE) return CHAR_STRING_PERL;
        if (la == SQL92_RESERVED_EXCEPTION) return CHAR_STRING_PERL_F;
        if (la == PLSQL_NON_RESERVED_PIVOT) return COLON;
        if (la == PLSQL_NON_RESERVED_UNPIVOT) return COMMA;
        if (la == SQL92_RESERVED_FETCH) return COMMENT;
        return -1;
    }

    /// <summary>
    /// State 40 handles the same keyword types as PredictKeywordName1682 but maps them to different
    /// targets, so it keeps its own list.
    /// </summary>
    private int PredictNestedTableName1682(int la, Antlr.Runtime.ITokenStream input) {
        if (la == REGULAR_ID) return GREATER_THAN_OR_EQUALS_OP;
        if (la == DELIMITED_ID) return H;
        if (la == SQL92_RESERVED_EXISTS) return HASH_SIGN;
        if (la == SQL92_RESERVED_DELETE) return HEX_STRING_LIT;
        if (la == SQL92_RESERVED_CURSOR) return I;
        if (la == SQL92_RESERVED_PRIOR) return INTRODUCER;
        if (la == PLSQL_RESERVED_LOCK) return J;
        if (la == SQL92_RESERVED_CURRENT) return K;
        if (la == SQL92_RESERVED_TRUE) return L;
        if (la == SQL92_RESERVED_FALSE) return LEFT_BRACE;
        if (la == SQL92_RESERVED_EXCEPTION) return LEFT_BRACKET;
        if (la == PLSQL_NON_RESERVED_PIVOT) return LEFT_PAREN;
        if (la == PLSQL_NON_RESERVED_UNPIVOT) return LESS_THAN_OP;
        if (la == SQL92_RESERVED_FETCH) return LESS_THAN_OR_EQUALS_OP;
        if (IsTableNameJoinCandidate1682(la) && IsTextAhead1682(input, "join")) return 7;
        return -1;
    }

    /// <summary>
    /// Used by the largest state group: a following PERIOD or COLON, or a join word.
    /// </summary>
    private int PredictAfterName1682(int la, Antlr.Runtime.ITokenStream input) {
        if (la == PERIOD) return FOR_NOTATION;
        if (la == COLON) return 1;
        if (IsAfterNameJoinCandidate1682(la) && IsTextAhead1682(input, "join")) return 7;
        return -1;
    }

    private int PredictAfterTableReference1682(int la, Antlr.Runtime.ITokenStream input) {
        // These types select 1. Here -1 is the end-of-input token type, so a table reference at
        // the very end of the text still predicts.
        if (la == -1 || la == COMMA || la == PLSQL_NON_RESERVED_USING || la == PLSQL_RESERVED_MINUS
            || la == Preprocessor_END || la == RIGHT_PAREN || la == SEMICOLON || la == SOLIDUS
            || la == SQL92_RESERVED_AS || la == SQL92_RESERVED_CREATE || la == SQL92_RESERVED_FOR
            || la == SQL92_RESERVED_GRANT || la == SQL92_RESERVED_INTERSECT || la == SQL92_RESERVED_ORDER
            || la == SQL92_RESERVED_UNION || la == SQL92_RESERVED_WITH) {
            return 1;
        }
        if (la == REGULAR_ID) return 3;
        if (la == SQL92_RESERVED_FETCH) return 4;
        if (la == LEFT_PAREN) return 5;
        // BY leads to 6 only when IsTextAhead1682 also matches partition; otherwise it can still
        // reach the join test below.
        if (la == SQL92_RESERVED_BY && IsTextAhead1682(input, "partition")) return 6;
        if (IsAfterTableReferenceJoinCandidate1682(la) && IsTextAhead1682(input, "join")) return 7;
        return -1;
    }

    /// <summary>
    /// These type lists limit which tokens are tested as text, so the cheap integer test runs
    /// first. Only the listed types can open the join branch from their state.
    /// </summary>
    private bool IsTableNameJoinCandidate1682(int la) {
        return la == 79 || la == 144 || la == 158 || la == 184 || la == SQL92_RESERVED_SUBTYPE;
    }

    private bool IsQualifiedNameJoinCandidate1682(int la) {
        switch (la) {
            case 51: case 79: case 124: case 144: case 158: case 184: case 189:
                return true;
        }
        // The ranges rely on the numeric order of the token-type constants. Renumbering the token
        // vocabulary would change which types fall inside them.
        return (la >= SQL92_RESERVED_SUBTYPE && la <= SQL92_RESERVED_THE) || la == SQL92_RESERVED_WITH;
    }

    private bool IsAfterNameJoinCandidate1682(int la) {
        switch (la) {
            case 9: case 16: case 18: case 24: case 45: case 51: case 59:
            case 117: case 122: case 139: case 171: case 181: case 183:
                return true;
        }
        // This set is wider than the others because a name here may be followed by keywords such
        // as pivot, minus or union before a join word.
        return (la >= PLSQL_NON_RESERVED_PIVOT && la <= PLSQL_NON_RESERVED_UNPIVOT)
            || la == PLSQL_RESERVED_IF
            || (la >= PLSQL_RESERVED_LOCK && la <= PLSQL_RESERVED_MINUS)
            || (la >= SQL92_RESERVED_CURRENT && la <= SQL92_RESERVED_CURSOR)
            || la == SQL92_RESERVED_DELETE
            || (la >= SQL92_RESERVED_END && la <= SQL92_RESERVED_FETCH)
            || (la >= SQL92_RESERVED_TRUE && la <= SQL92_RESERVED_UNION);
    }

    private bool IsAfterTableReferenceJoinCandidate1682(int la) {
        switch (la) {
            case 24: case 45: case 79: case 81: case 144:
                return true;
        }
        // Types outside this set that reach this test give -1, which becomes a parse error unless
        // backtracking.
        return (la >= PLSQL_NON_RESERVED_PIVOT && la <= PLSQL_NON_RESERVED_UNPIVOT)
            || (la >= SQL92_RESERVED_CURRENT && la <= SQL92_RESERVED_CURSOR)
            || la == SQL92_RESERVED_DELETE
            || (la >= SQL92_RESERVED_END && la <= SQL92_RESERVED_FALSE)
            || (la >= SQL92_RESERVED_PRIOR && la <= SQL92_RESERVED_PROCEDURE)
            || (la >= SQL92_RESERVED_SUBTYPE && la <= SQL92_RESERVED_THE)
            || la == SQL92_RESERVED_TRUE;
    }

    /// <summary>
    /// Compares the text of LT(1) with word through Extensions.getText and
    /// Extensions.equalsIgnoreCase. The join alternatives rest on this text match, not on a
    /// dedicated token type.
    /// </summary>
    private bool IsTextAhead1682(Antlr.Runtime.ITokenStream input, string word) {
        return Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), word);
    }
}
}
