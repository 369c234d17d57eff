/*
 * Picks the next DFA state for grammar decision 378, which chooses among storage, tablespace, LOB,
 * varray and logging clause alternatives. SpecialStateTransition378 saves the stream position and
 * delegates to PredictState378, then restores the position so that prediction consumes nothing.
 * PredictState378 branches on the DFA state and returns the first rule that matches both the
 * lookahead token type and its case-insensitive text. Several states share helper rules: the
 * qualified-name rule, the identifier lookup in the parallel tables, and the tablespace-option
 * rule. A result of -1 means no alternative fits, which the caller turns into a quiet backtracking
 * failure or a NoViableAltException.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
    using System;
    using Antlr.Runtime;
    using IList = System.Collections.IList;
    using ArrayList = System.Collections.ArrayList;
    
    using IDictionary = System.Collections.IDictionary;
    using Hashtable = System.Collections.Hashtable;
    
    
    public partial class PLSQLALLV1Parser : BaseParser {
        
        /// <summary>
        /// Identifier-like token types. A type's position in this array selects the entry at the
        /// same position in whichever target table is passed to PredictIdentifier378, so every
        /// target table must keep the same length (14) and order.
        /// </summary>
        private static readonly int[] IdentifierTokens378 = {
            REGULAR_ID, DELIMITED_ID, SQL92_RESERVED_EXISTS, SQL92_RESERVED_DELETE, SQL92_RESERVED_CURSOR,
            SQL92_RESERVED_PRIOR, PLSQL_RESERVED_LOCK, SQL92_RESERVED_CURRENT, SQL92_RESERVED_TRUE,
            SQL92_RESERVED_FALSE, SQL92_RESERVED_EXCEPTION, PLSQL_NON_RESERVED_PIVOT, PLSQL_NON_RESERVED_UNPIVOT,
            SQL92_RESERVED_FETCH
        };
        
        /// <summary>
        /// Target states for the identifier tokens in the qualified-name and state 3 paths,
        /// parallel to IdentifierTokens378.
        /// </summary>
        private static readonly int[] QualifiedNameTargets378 = {
            LEFT_BRACE, 6, 7, 8, 9, B, BAD, BINDVAR_QUESTION_MARK, BIT_STRING_LIT, C,
            CARRET_OPERATOR_PART, CHAR_STRING, CHAR_STRING_F, CHAR_STRING_PERL
        };
        
        private static readonly int[] State11Targets378 = {
            P, PERCENT, PERIOD, PLSQL_NON_RESERVED_CONNECT_BY_ROOT, PLSQL_NON_RESERVED_ELSIF,
            PLSQL_NON_RESERVED_MODEL, PLSQL_NON_RESERVED_PIVOT, PLSQL_NON_RESERVED_UNPIVOT,
            PLSQL_NON_RESERVED_USING, PLSQL_RESERVED_CLUSTERS, PLSQL_RESERVED_COLAUTH,
            PLSQL_RESERVED_COMPRESS, PLSQL_RESERVED_CRASH, PLSQL_RESERVED_EXCLUSIVE
        };
        
        private static readonly int[] State34Targets378 = {
            LEFT_BRACKET, LEFT_PAREN, LESS_THAN_OP, LESS_THAN_OR_EQUALS_OP, M, MINUS_SIGN, MLCOMMENT_F,
            MODEL_KEYWORD, N, NATIONAL_CHAR_STRING_LIT, NATIONAL_CHAR_STRING_LIT_F, NEWLINE, NOT_EQUAL_OP, O
        };
        
        private static readonly int[] State48Targets378 = {
            DELIMITED_ID_F, DOLLAR_SIGN, DOUBLE_ASTERISK, DOUBLE_AT_SIGN, DOUBLE_PERIOD, DQUOTE, E,
            EQUALS_OP, EXACT_NUM_LIT, EXCEPTION_KEYWORD, EXCLAMATION_OPERATOR_PART, F, FOR_NOTATION, G
        };
        
        /// <summary>
        /// Only states 0 to 64 are predicted. Any other state, or a prediction of -1, falls through
        /// to the failure handling below.
        /// </summary>
        private int SpecialStateTransition378(DFA dfa, int s, IIntStream _input) {
            ITokenStream input = (ITokenStream)_input;
            int _s = s;
            if (s >= 0 && s <= 64) {
                int la = input.LA(1);
                int index = input.Index;
                input.Rewind();
                s = PredictState378(input, _s, la);
                // Seeking back to the saved index leaves the stream where it was before
                // prediction, so the DFA continues from the same token.
                input.Seek(index);
                if (s >= 0) return s;
            }
            // While the parser is backtracking, it sets the failed flag and returns -1 instead of
            // throwing, so the enclosing speculative attempt can try another alternative.
            if (state.backtracking > 0) {
                state.failed = true;
                return -1;
            }
            // Outside backtracking, the error records decision 378 and the original state, is
            // reported through the DFA, and is then thrown.
            NoViableAltException nvae = new NoViableAltException(dfa.Description, 378, _s, input);
            dfa.Error(nvae);
            throw nvae;
        }
        
        private static int PredictState378(ITokenStream input, int dfaState, int la) {
            switch (dfaState) {
            // The first matching rule wins in every case, so the order of the checks inside a case
            // decides which alternative is taken when more than one could match.
            case 0: case 1: case 2: case 12: case 14: case 15: case 18: case 22: case 25: case 26:
            case 27: case 29: case 32: case 36: case 37: case 39: case 40: case 41: case 42: case 49:
            case 51: case 52: case 53: case 55: case 57: case 62: case 63: case 64:
                return PredictQualifiedName378(input, la);
            case 4: case 9: case 16: case 20: case 21: case 23: case 24: case 31: case 38: case 46:
            case 54: case 56: case 58:
                return PredictTablespaceOption378(input, la, false);
            case 5: case 6: case 7: case 10: case 13: case 19: case 28: case 30: case 33: case 35:
            case 44: case 50: case 59: case 60: case 61:
                return PredictTablespaceOption378(input, la, true);
            // In state 3 the specific token-and-text pairs are tested before the identifier table,
            // so a REGULAR_ID with one of the listed clause words becomes state 5 rather than a
            // table target.
            case 3:
                if (la == LEFT_PAREN && TextAhead378(input, "lob", "storage")) return 3;
                if (la == INTRODUCER && TextAhead378(input, "varray", "tablespace")) return 4;
                if (la == REGULAR_ID && TextAhead378(input, "disable", "opaque", "monitoring", "allocate", "deallocate",
                        "shrink", "nologging", "compute", "varray", "allow", "disallow", "tablespace", "logging",
                        "enable", "usage", "filesystem_like_logging")) return 5;
                int target = PredictIdentifier378(input, la, QualifiedNameTargets378);
                if (target >= 0) return target;
                if ((la == 135 || la == 192 || la == SQL92_RESERVED_UNIQUE) && TextAhead378(input, "disable", "enable")) return CHAR_STRING_PERL_F;
                if ((la == 6 || la == 33 || la == UNSIGNED_INTEGER) && TextAhead378(input, "pctused", "id", "initrans", "pctfree", "maxtrans")) return COLON;
                if ((la == -1 || la == SEMICOLON || la == SOLIDUS) && TextAhead378(input, "monitoring", "logging", "nologging", "filesystem_like_logging")) return COMMA;
                if (la == SQL92_RESERVED_BY && TextAhead378(input, "clustering")) return COMMENT;
                return -1;
            case 8:
                if (la == LEFT_PAREN && TextAhead378(input, "lob")) return INTRODUCER;
                if ((la == -1 || la == REGULAR_ID || la == SEMICOLON || la == SOLIDUS) && TextAhead378(input, "storage")) return K;
                return -1;
            case 11:
                return PredictIdentifier378(input, la, State11Targets378);
            case 17:
                if (la == PERIOD && TextAhead378(input, "lob")) return INTRODUCER;
                if (la == RIGHT_PAREN && TextAhead378(input, "lob", "storage")) return J;
                if ((la == 6 || la == 33 || la == 117 || la == 152 || la == 176 || la == UNSIGNED_INTEGER) && TextAhead378(input, "storage")) return K;
                return -1;
            case 34:
                return PredictIdentifier378(input, la, State34Targets378);
            case 43:
                // The range tests depend on the numeric order of the token constants. Each range
                // accepts every token type that lies between its two bounds.
                bool lobCandidate = la == 24 || la == 45
                    || (la >= PLSQL_NON_RESERVED_PIVOT && la <= PLSQL_NON_RESERVED_UNPIVOT)
                    || la == PLSQL_RESERVED_LOCK
                    || (la >= SQL92_RESERVED_CURRENT && la <= SQL92_RESERVED_CURSOR)
                    || la == SQL92_RESERVED_DELETE
                    || (la >= SQL92_RESERVED_EXCEPTION && la <= SQL92_RESERVED_FETCH)
                    || la == SQL92_RESERVED_PRIOR
                    || la == SQL92_RESERVED_TRUE;
                if (lobCandidate && TextAhead378(input, "lob")) return D;
                if (la == REGULAR_ID && TextAhead378(input, "lob", "storage")) return DELIMITED_ID;
                return -1;
            // Any clause keyword on a REGULAR_ID leads to state 1. End of input (-1), a semicolon
            // or a solidus leads to state 2 without any text check.
            case 45:
                if (la == REGULAR_ID && TextAhead378(input, "disable", "opaque", "monitoring", "allocate", "deallocate",
                        "shrink", "id", "nologging", "compute", "initrans", "maxtrans", "varray", "clustering", "lob",
                        "allow", "disallow", "pctused", "tablespace", "logging", "storage", "enable", "usage",
                        "pctfree", "filesystem_like_logging")) return 1;
                if (la == -1 || la == SEMICOLON || la == SOLIDUS) return 2;
                return -1;
            // State 47 tests only the token text and never its type, so a word such as "shrink"
            // selects its state whatever kind of token carries it.
            case 47:
                if (TextAhead378(input, "opaque", "monitoring", "tablespace", "logging", "nologging", "compute", "usage", "filesystem_like_logging")) return COMMENT;
                if (TextAhead378(input, "allocate")) return GREATER_THAN_OP;
                if (TextAhead378(input, "shrink")) return GREATER_THAN_OR_EQUALS_OP;
                if (TextAhead378(input, "deallocate")) return H;
                if (TextAhead378(input, "disable", "varray", "allow", "disallow", "enable")) return D;
                return -1;
            case 48:
                return PredictIdentifier378(input, la, State48Targets378);
            default:
                return -1;
            }
        }
        
        private static int PredictQualifiedName378(ITokenStream input, int la) {
            if (la == PERIOD && TextAhead378(input, "varray", "tablespace")) return L;
            return PredictIdentifier378(input, la, QualifiedNameTargets378);
        }
        
        /// <summary>
        /// Looks up the index of la in IdentifierTokens378 and returns the entry at that index in
        /// targets, but only if the text is "varray" or "tablespace". For example, DELIMITED_ID at
        /// index 1 with State11Targets378 returns PERCENT. Token types that are not in the table
        /// return -1.
        /// </summary>
        private static int PredictIdentifier378(ITokenStream input, int la, int[] targets) {
            int position = Array.IndexOf(IdentifierTokens378, la);
            if (position < 0 || !TextAhead378(input, "varray", "tablespace")) return -1;
            return targets[position];
        }
        
        private static int PredictTablespaceOption378(ITokenStream input, int la, bool endOfStatementIdentified) {
            if (la == PERIOD && TextAhead378(input, "varray", "tablespace")) return HASH_SIGN;
            if (la == LEFT_PAREN && TextAhead378(input, "varray")) return HEX_STRING_LIT;
            if (!TextAhead378(input, "tablespace")) return -1;
            if (la == REGULAR_ID) return I;
            if (la == -1 || la == SEMICOLON || la == SOLIDUS) return endOfStatementIdentified ? PLSQL_RESERVED_IDENTIFIED : I;
            return -1;
        }
        
        /// <summary>
        /// Compares the text of LT(1) with each word, ignoring case, and returns at the first
        /// match. With no words given, it returns false.
        /// </summary>
        private static bool TextAhead378(ITokenStream input, params string[] words) {
            var text = Extensions.getText(input.LT(1));
            foreach (string word in words) {
                if (Extensions.equalsIgnoreCase(text, word)) return true;
            }
            return false;
        }
    }
}
