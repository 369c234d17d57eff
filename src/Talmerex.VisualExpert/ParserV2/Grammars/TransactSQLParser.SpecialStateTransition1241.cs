/*
 * Picks the next state of the prediction automaton for the parser's decision 1241, given the state
 * it is in and the next token. For each of the eighteen states it reads the upcoming token type,
 * rewinds the stream to its mark, and walks an ordered chain of tests. Most of those tests also
 * require a speculative predicate fragment to succeed, and the first test that holds names the
 * target state. The stream is put back at the index it had on entry before the target is returned.
 * When no test matches, the method either flags failure for an enclosing speculative parse or
 * raises a no-viable-alternative error.
 */
using System;
using System.Collections.Generic;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using Hashtable = System.Collections.Hashtable;

namespace Talmerex.VisualExpert.ParserV2.Grammars {
    public partial class TransactSQLParser : BaseParser
    {
        #region DFA

        /// <summary>
        /// Returns the state that follows s in the automaton of decision 1241. The result only
        /// matters as a state number. The right-hand sides are written with named constants such as
        /// FREETEXTTABLE, ASSIGNEQUAL or GO, and only their integer values count, so changing the
        /// values of those constants would change where the automaton goes. A state outside 0 to 17
        /// matches no case label, because the switch has no default. It then falls straight to the
        /// failure path at the end without the stream having been read or moved.
        /// </summary>
        private int SpecialStateTransition1241(DFA dfa, int s, IIntStream _input)
        {
            // The caller passes a general IIntStream, and the cast views it as a token stream so
            // that LA(1) below is compared against token types. A stream that is not an
            // ITokenStream throws InvalidCastException here, before any state is examined.
            ITokenStream input = (ITokenStream)_input;
            // Keeps the incoming state. Every case first resets s to -1 and may then overwrite it
            // with a target, so by the time the failure path runs, s no longer holds the state the
            // automaton was in. The exception built at the end needs this saved copy to report the
            // real state instead of -1.
            int _s = s;
            // Position on entry. Every case seeks back to it after deciding, so the caller finds
            // the stream where it left it. This holds both after the Rewind below and after any
            // position changes made while the predicate fragments ran.
            int originalIndex = _input.Index;
            // Holds LA(1) for the current case. It is read once, before Rewind, and every test in
            // the chain reuses the stored value. Each branch therefore compares the same token,
            // even when a predicate evaluated in an earlier branch has moved the stream in
            // between.
            int currentTokenType;
            // Only constructed on the final failure path, when no case produced a state and no
            // backtracking is active.
            NoViableAltException nvae;
            // Every case follows one pattern. It reads LA(1), calls Rewind, resets s to -1 and
            // tests the branches top to bottom, taking the first that holds. It then seeks back to
            // originalIndex and either returns s or breaks to the shared failure path. Several
            // cases repeat the same chain word for word, so changing one of them does not change
            // its copies.
            switch (s)
            {
                // State 0 has the widest fan-out. Each branch pairs a single token type, a range
                // or a set with a predicate fragment, and nearly all of them use synpred609. Only
                // the final FOR branch uses synpred611. No branch in this state moves on lookahead
                // alone, so a token is accepted here only if its speculative parse succeeds.
                case 0:
                    // Peeks at the next token without consuming it. Because this read comes before
                    // Rewind, the token examined is the one at the position held on entry, not the
                    // one at the mark Rewind returns to.
                    currentTokenType = input.LA(1);
                    // Moves the stream back to its most recent mark. The predicate fragments
                    // evaluated in the branches below are therefore called with the stream at that
                    // marked position. The Seek after the chain undoes this move, so it never
                    // reaches the caller.
                    input.Rewind();
                    // -1 marks that no branch has matched yet. It survives the chain only when
                    // every test fails, and the sign check after Seek uses it to tell a real
                    // target from no match. Every target a branch assigns must therefore be
                    // non-negative.
                    s = -1;
                    // Branches are checked top to bottom, and && stops at the token comparison, so
                    // synpred609 only runs for a branch whose token type already matches. For
                    // example, with LA(1) = COLLATE the NonQuotedIdentifier test fails without
                    // running the predicate. The COLLATE test then matches and synpred609 runs. On
                    // success s takes the value of CHECK; on failure the else-if chain continues
                    // with the remaining branches.
                    if (currentTokenType == NonQuotedIdentifier && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = FREETEXTTABLE;
                    } else if (currentTokenType == COLLATE && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = CHECK;
                    } else if (currentTokenType == ROWGUIDCOL && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = FROM;
                    } else if (currentTokenType == NULL && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = FULL;
                    } else if (currentTokenType == NOT && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = COLLATE;
                    } else if (currentTokenType == CONSTRAINT && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = COLON;
                    } else if (currentTokenType == DEFAULT && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = F_CONNECTIONS;
                    } else if (currentTokenType == IDENTITY && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = F_CPU_BUSY;
                    } else if (currentTokenType == PRIMARY && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = COMMIT;
                    } else if (currentTokenType == UNIQUE && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = COMPUTE;
                    } else if (currentTokenType == FOREIGN && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = CONCAT;
                    } else if (currentTokenType == REFERENCES && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = F_CURSOR_ROWS;
                    } else if (currentTokenType == CHECK && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = CONTAINED;
                    } else if (currentTokenType == INDEX && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = CONTAINS;
                    } else if (currentTokenType == COMMA && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = CONTAINSTABLE;
                    } else if (currentTokenType == SEMICOLON && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = F_DATEFIRST;
                    } else if (currentTokenType == END && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = F_DBTS;
                    } else if (currentTokenType == WITH && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = F_ERROR;
                    } else if (currentTokenType == UPDATE && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = F_FETCH_STATUS;
                    } else if (currentTokenType == DELETE && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = F_IDENTITY;
                    } else if (currentTokenType == SELECT && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = F_IDLE;
                    } else if (currentTokenType == LPAREN && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = F_IO_BUSY;
                    } else if (currentTokenType == INSERT && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = F_LANGID;
                    } else if (currentTokenType == BULK && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = F_LANGUAGE;
                    } else if (currentTokenType == WRITETEXT && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = F_LOCK_TIMEOUT;
                    } else if (currentTokenType == READTEXT && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = F_MAX_CONNECTIONS;
                    } else if (currentTokenType == UPDATETEXT && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = F_MAX_PRECISION;
                    } else if (currentTokenType == MERGE && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = F_NESTLEVEL;
                    } else if (currentTokenType == PRINT && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = F_OPTIONS;
                    } else if (currentTokenType == OPEN && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = F_PACKET_ERRORS;
                    } else if (currentTokenType == EXEC && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = F_PACK_RECEIVED;
                    } else if (currentTokenType == EXECUTE && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = F_PACK_SENT;
                    } else if (currentTokenType == DECLARE && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = F_PROCID;
                    } else if (currentTokenType == FETCH && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = F_REMSERVER;
                    } else if (currentTokenType == RECEIVE && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = F_ROWCOUNT;
                    } else if (currentTokenType == ROLLBACK && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = F_SERVERNAME;
                    } else if (currentTokenType == SAVE && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = F_SERVICENAME;
                    } else if (currentTokenType == COMMIT && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = F_SPID;
                    } else if (currentTokenType == IF && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = F_TEXTSIZE;
                    } else if (currentTokenType == GOTO && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = F_TIMETICKS;
                    } else if (currentTokenType == RETURN && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = F_TOTAL_ERRORS;
                    } else if (currentTokenType == WHILE && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = F_TOTAL_READ;
                    } else if (currentTokenType == SET && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = F_TOTAL_WRITE;
                    } else if (currentTokenType == RAISERROR && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = F_TRANCOUNT;
                    } else if (currentTokenType == USE && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = F_VERSION;
                    } else if (currentTokenType == QuotedIdentifier && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        // In this state QuotedIdentifier has its own branch and target, apart from
                        // NonQuotedIdentifier. Most other states test the two identifier kinds
                        // together in one branch; only states 0 and 11 keep them apart.
                        s = G;
                    } else if (currentTokenType == GO && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        // The right-hand GO is read for its integer value as a state number, like
                        // every other target in this chain. Sharing the token's name does not make
                        // it a token comparison.
                        s = GO;
                    } else if (currentTokenType == TRUNCATE && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = GOTO;
                    } else if (currentTokenType == DBCC && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = GREATERTHAN;
                    } else if (currentTokenType == IDENTITYCOL && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = GROUP;
                    } else if (currentTokenType == CREATE && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = H;
                    } else if (currentTokenType == DROP && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = HASH;
                    } else if (currentTokenType == 6 && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = HAVING;
                    } else if (currentTokenType == ELSE && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = FAST;
                    } else if (currentTokenType == VIEW && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = HOLDLOCK;
                    } else if (currentTokenType == EOF && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = FETCH;
                    } else if (currentTokenType == 5 && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = HexLiteral;
                    } else if ((currentTokenType == 15 || currentTokenType == 18 || currentTokenType == 20 || currentTokenType == 34 || currentTokenType == 38 || currentTokenType == 43 || currentTokenType == 46 || currentTokenType == 68 || (currentTokenType >= EXPAND && currentTokenType <= EXPLICIT) || (currentTokenType >= FAST && currentTokenType <= FASTFIRSTROW) || currentTokenType == 85 || currentTokenType == 130 || currentTokenType == 146 || (currentTokenType >= KEEP && currentTokenType <= KEEPFIXED) || currentTokenType == LOOP || (currentTokenType >= MATCHED && currentTokenType <= MAXDOP) || currentTokenType == 172 || currentTokenType == 174 || currentTokenType == 194 || currentTokenType == 196 || currentTokenType == 209 || currentTokenType == 213 || currentTokenType == 215 || (currentTokenType >= REMOTE && currentTokenType <= REPEATABLEREAD) || currentTokenType == 225 || currentTokenType == 227 || currentTokenType == 229 || currentTokenType == 237 || currentTokenType == 244 || (currentTokenType >= TABLOCK && currentTokenType <= TARGET) || currentTokenType == 255 || currentTokenType == 270 || currentTokenType == 272 || currentTokenType == 279 || (currentTokenType >= XLOCK && currentTokenType <= XMLDATA)) && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = I;
                    } else if (currentTokenType == Variable && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = IDENTITY;
                    } else if (currentTokenType == ON && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = IDENTITYCOL;
                    } else if ((currentTokenType >= TRAN && currentTokenType <= TRANSACTION) && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = IF;
                    } else if (currentTokenType == TRY && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = IN;
                    } else if (currentTokenType == Number && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = INCREMENTAL;
                    } else if (currentTokenType == Integer && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = INDEX;
                    } else if (currentTokenType == DATABASE && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = INNER;
                    } else if (currentTokenType == COLON && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = INSENSITIVE;
                    } else if (currentTokenType == TRIGGER && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = INSERT;
                    } else if (currentTokenType == DOT && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = INTERSECT;
                    } else if (currentTokenType == MINUS && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = INTO;
                    } else if ((currentTokenType == ASCIIStringLiteral || currentTokenType == UnicodeStringLiteral) && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = IO;
                    } else if (currentTokenType == Real && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = IS;
                    } else if (currentTokenType == HexLiteral && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = Integer;
                    } else if (currentTokenType == Currency && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = J;
                    } else if (currentTokenType == LCURLY && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = JOIN;
                    } else if ((currentTokenType >= F_CONNECTIONS && currentTokenType <= F_VERSION) && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = K;
                    } else if (currentTokenType == FOR && (EvaluatePredicate(this.synpred611_TransactSQL_fragment))) {
                        s = KEEP;
                    }

                    // Restores the entry position whether or not a branch matched. Both the return
                    // below and the failure path therefore leave the stream where the caller had
                    // it.
                    input.Seek(originalIndex);
                    // Any non-negative value is a real target, and returning it hands the next
                    // state back to the DFA.
                    if (s >= 0)
                        return s;
                    // No branch matched, so leave the switch and take the shared failure path at
                    // the end of the method.
                    break;
                // State 1's chain tests identifiers, IDENTITYCOL, ROWGUIDCOL, a large token set,
                // CURSOR, DOT and AS, in that order. States 2, 7, 8, 9, 12, 13, 15, 16 and 17
                // repeat it with the same tests, order and targets. Each copy must be edited on
                // its own if the behaviour of this group is to stay uniform.
                case 1:
                    currentTokenType = input.LA(1);
                    input.Rewind();
                    s = -1;
                    // Both identifier kinds share one target here, gated by synpred609. Example:
                    // LA(1) = QuotedIdentifier with synpred609 succeeding sets s to the value of
                    // ASSIGNEQUAL, which is then returned after the Seek.
                    if ((currentTokenType == NonQuotedIdentifier || currentTokenType == QuotedIdentifier) && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = ASSIGNEQUAL;
                    } else if (currentTokenType == IDENTITYCOL && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = AUTHORIZATION;
                    } else if (currentTokenType == ROWGUIDCOL && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = AUTO;
                    } else if ((currentTokenType == 15 || currentTokenType == 18 || currentTokenType == 20 || currentTokenType == 34 || currentTokenType == 38 || currentTokenType == 43 || currentTokenType == 46 || currentTokenType == 68 || (currentTokenType >= EXPAND && currentTokenType <= EXPLICIT) || (currentTokenType >= FAST && currentTokenType <= FASTFIRSTROW) || currentTokenType == 85 || currentTokenType == 125 || currentTokenType == 130 || currentTokenType == 146 || (currentTokenType >= KEEP && currentTokenType <= KEEPFIXED) || currentTokenType == LOOP || (currentTokenType >= MATCHED && currentTokenType <= MERGE) || currentTokenType == 172 || currentTokenType == 174 || currentTokenType == 194 || currentTokenType == 196 || currentTokenType == 209 || currentTokenType == 213 || currentTokenType == 215 || (currentTokenType >= REFERENCES && currentTokenType <= REPEATABLEREAD) || currentTokenType == 225 || currentTokenType == 227 || currentTokenType == 229 || currentTokenType == 237 || currentTokenType == 244 || (currentTokenType >= TABLOCK && currentTokenType <= TARGET) || currentTokenType == 255 || currentTokenType == 270 || currentTokenType == 272 || (currentTokenType >= VIEW && currentTokenType <= VIEWS) || (currentTokenType >= XLOCK && currentTokenType <= XMLDATA)) && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = BETWEEN;
                    } else if (currentTokenType == CURSOR && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = BAD;
                    } else if (currentTokenType == DOT) {
                        s = ASCIIStringLiteral;
                    } else if (currentTokenType == AS && (EvaluatePredicate(this.synpred610_TransactSQL_fragment))) {
                        s = BASE64;
                    }

                    input.Seek(originalIndex);
                    if (s >= 0)
                        return s;
                    break;
                // Same tests, order and targets as state 1, so any lookahead yields the same
                // result in both states.
                case 2:
                    currentTokenType = input.LA(1);
                    input.Rewind();
                    s = -1;
                    if ((currentTokenType == NonQuotedIdentifier || currentTokenType == QuotedIdentifier) && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = ASSIGNEQUAL;
                    } else if (currentTokenType == IDENTITYCOL && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = AUTHORIZATION;
                    } else if (currentTokenType == ROWGUIDCOL && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = AUTO;
                    } else if ((currentTokenType == 15 || currentTokenType == 18 || currentTokenType == 20 || currentTokenType == 34 || currentTokenType == 38 || currentTokenType == 43 || currentTokenType == 46 || currentTokenType == 68 || (currentTokenType >= EXPAND && currentTokenType <= EXPLICIT) || (currentTokenType >= FAST && currentTokenType <= FASTFIRSTROW) || currentTokenType == 85 || currentTokenType == 125 || currentTokenType == 130 || currentTokenType == 146 || (currentTokenType >= KEEP && currentTokenType <= KEEPFIXED) || currentTokenType == LOOP || (currentTokenType >= MATCHED && currentTokenType <= MERGE) || currentTokenType == 172 || currentTokenType == 174 || currentTokenType == 194 || currentTokenType == 196 || currentTokenType == 209 || currentTokenType == 213 || currentTokenType == 215 || (currentTokenType >= REFERENCES && currentTokenType <= REPEATABLEREAD) || currentTokenType == 225 || currentTokenType == 227 || currentTokenType == 229 || currentTokenType == 237 || currentTokenType == 244 || (currentTokenType >= TABLOCK && currentTokenType <= TARGET) || currentTokenType == 255 || currentTokenType == 270 || currentTokenType == 272 || (currentTokenType >= VIEW && currentTokenType <= VIEWS) || (currentTokenType >= XLOCK && currentTokenType <= XMLDATA)) && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = BETWEEN;
                    } else if (currentTokenType == CURSOR && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = BAD;
                    } else if (currentTokenType == DOT) {
                        s = ASCIIStringLiteral;
                    } else if (currentTokenType == AS && (EvaluatePredicate(this.synpred610_TransactSQL_fragment))) {
                        s = BASE64;
                    }

                    input.Seek(originalIndex);
                    if (s >= 0)
                        return s;
                    break;
                // Same targets as state 1, but DOT is tested before everything else. A DOT
                // lookahead settles the state before any predicate can run. Results differ from
                // state 1 only if DOT's type also satisfied one of the later conditions.
                case 3:
                    currentTokenType = input.LA(1);
                    input.Rewind();
                    s = -1;
                    // Unpredicated and first, so DOT never triggers a speculative parse in this
                    // state.
                    if (currentTokenType == DOT) {
                        s = ASCIIStringLiteral;
                    } else if ((currentTokenType == NonQuotedIdentifier || currentTokenType == QuotedIdentifier) && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = ASSIGNEQUAL;
                    } else if (currentTokenType == IDENTITYCOL && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = AUTHORIZATION;
                    } else if (currentTokenType == ROWGUIDCOL && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = AUTO;
                    } else if ((currentTokenType == 15 || currentTokenType == 18 || currentTokenType == 20 || currentTokenType == 34 || currentTokenType == 38 || currentTokenType == 43 || currentTokenType == 46 || currentTokenType == 68 || (currentTokenType >= EXPAND && currentTokenType <= EXPLICIT) || (currentTokenType >= FAST && currentTokenType <= FASTFIRSTROW) || currentTokenType == 85 || currentTokenType == 125 || currentTokenType == 130 || currentTokenType == 146 || (currentTokenType >= KEEP && currentTokenType <= KEEPFIXED) || currentTokenType == LOOP || (currentTokenType >= MATCHED && currentTokenType <= MERGE) || currentTokenType == 172 || currentTokenType == 174 || currentTokenType == 194 || currentTokenType == 196 || currentTokenType == 209 || currentTokenType == 213 || currentTokenType == 215 || (currentTokenType >= REFERENCES && currentTokenType <= REPEATABLEREAD) || currentTokenType == 225 || currentTokenType == 227 || currentTokenType == 229 || currentTokenType == 237 || currentTokenType == 244 || (currentTokenType >= TABLOCK && currentTokenType <= TARGET) || currentTokenType == 255 || currentTokenType == 270 || currentTokenType == 272 || (currentTokenType >= VIEW && currentTokenType <= VIEWS) || (currentTokenType >= XLOCK && currentTokenType <= XMLDATA)) && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = BETWEEN;
                    } else if (currentTokenType == CURSOR && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = BAD;
                    } else if (currentTokenType == AS && (EvaluatePredicate(this.synpred610_TransactSQL_fragment))) {
                        s = BASE64;
                    }

                    input.Seek(originalIndex);
                    if (s >= 0)
                        return s;
                    break;
                // Identical to state 3: DOT first and unpredicated, then the same predicated
                // branches and targets as state 1.
                case 4:
                    currentTokenType = input.LA(1);
                    input.Rewind();
                    s = -1;
                    if (currentTokenType == DOT) {
                        s = ASCIIStringLiteral;
                    } else if ((currentTokenType == NonQuotedIdentifier || currentTokenType == QuotedIdentifier) && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = ASSIGNEQUAL;
                    } else if (currentTokenType == IDENTITYCOL && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = AUTHORIZATION;
                    } else if (currentTokenType == ROWGUIDCOL && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = AUTO;
                    } else if ((currentTokenType == 15 || currentTokenType == 18 || currentTokenType == 20 || currentTokenType == 34 || currentTokenType == 38 || currentTokenType == 43 || currentTokenType == 46 || currentTokenType == 68 || (currentTokenType >= EXPAND && currentTokenType <= EXPLICIT) || (currentTokenType >= FAST && currentTokenType <= FASTFIRSTROW) || currentTokenType == 85 || currentTokenType == 125 || currentTokenType == 130 || currentTokenType == 146 || (currentTokenType >= KEEP && currentTokenType <= KEEPFIXED) || currentTokenType == LOOP || (currentTokenType >= MATCHED && currentTokenType <= MERGE) || currentTokenType == 172 || currentTokenType == 174 || currentTokenType == 194 || currentTokenType == 196 || currentTokenType == 209 || currentTokenType == 213 || currentTokenType == 215 || (currentTokenType >= REFERENCES && currentTokenType <= REPEATABLEREAD) || currentTokenType == 225 || currentTokenType == 227 || currentTokenType == 229 || currentTokenType == 237 || currentTokenType == 244 || (currentTokenType >= TABLOCK && currentTokenType <= TARGET) || currentTokenType == 255 || currentTokenType == 270 || currentTokenType == 272 || (currentTokenType >= VIEW && currentTokenType <= VIEWS) || (currentTokenType >= XLOCK && currentTokenType <= XMLDATA)) && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = BETWEEN;
                    } else if (currentTokenType == CURSOR && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = BAD;
                    } else if (currentTokenType == AS && (EvaluatePredicate(this.synpred610_TransactSQL_fragment))) {
                        s = BASE64;
                    }

                    input.Seek(originalIndex);
                    if (s >= 0)
                        return s;
                    break;
                // Identical to states 3 and 4.
                case 5:
                    currentTokenType = input.LA(1);
                    input.Rewind();
                    s = -1;
                    if (currentTokenType == DOT) {
                        s = ASCIIStringLiteral;
                    } else if ((currentTokenType == NonQuotedIdentifier || currentTokenType == QuotedIdentifier) && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = ASSIGNEQUAL;
                    } else if (currentTokenType == IDENTITYCOL && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = AUTHORIZATION;
                    } else if (currentTokenType == ROWGUIDCOL && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = AUTO;
                    } else if ((currentTokenType == 15 || currentTokenType == 18 || currentTokenType == 20 || currentTokenType == 34 || currentTokenType == 38 || currentTokenType == 43 || currentTokenType == 46 || currentTokenType == 68 || (currentTokenType >= EXPAND && currentTokenType <= EXPLICIT) || (currentTokenType >= FAST && currentTokenType <= FASTFIRSTROW) || currentTokenType == 85 || currentTokenType == 125 || currentTokenType == 130 || currentTokenType == 146 || (currentTokenType >= KEEP && currentTokenType <= KEEPFIXED) || currentTokenType == LOOP || (currentTokenType >= MATCHED && currentTokenType <= MERGE) || currentTokenType == 172 || currentTokenType == 174 || currentTokenType == 194 || currentTokenType == 196 || currentTokenType == 209 || currentTokenType == 213 || currentTokenType == 215 || (currentTokenType >= REFERENCES && currentTokenType <= REPEATABLEREAD) || currentTokenType == 225 || currentTokenType == 227 || currentTokenType == 229 || currentTokenType == 237 || currentTokenType == 244 || (currentTokenType >= TABLOCK && currentTokenType <= TARGET) || currentTokenType == 255 || currentTokenType == 270 || currentTokenType == 272 || (currentTokenType >= VIEW && currentTokenType <= VIEWS) || (currentTokenType >= XLOCK && currentTokenType <= XMLDATA)) && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = BETWEEN;
                    } else if (currentTokenType == CURSOR && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = BAD;
                    } else if (currentTokenType == AS && (EvaluatePredicate(this.synpred610_TransactSQL_fragment))) {
                        s = BASE64;
                    }

                    input.Seek(originalIndex);
                    if (s >= 0)
                        return s;
                    break;
                // Built like state 3, with two differences: an unpredicated branch for XML is
                // added, and the large token set is moved to the end of the chain with a slightly
                // different membership.
                case 6:
                    currentTokenType = input.LA(1);
                    input.Rewind();
                    s = -1;
                    if (currentTokenType == DOT) {
                        s = ASCIIStringLiteral;
                    } else if ((currentTokenType == NonQuotedIdentifier || currentTokenType == QuotedIdentifier) && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = ASSIGNEQUAL;
                    } else if (currentTokenType == IDENTITYCOL && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = AUTHORIZATION;
                    } else if (currentTokenType == ROWGUIDCOL && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = AUTO;
                    } else if (currentTokenType == XML) {
                        s = B;
                    } else if (currentTokenType == CURSOR && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = BAD;
                    } else if (currentTokenType == AS && (EvaluatePredicate(this.synpred610_TransactSQL_fragment))) {
                        s = BASE64;
                    } else if ((currentTokenType == 15 || currentTokenType == 18 || currentTokenType == 20 || currentTokenType == 34 || currentTokenType == 38 || currentTokenType == 43 || currentTokenType == 46 || currentTokenType == 68 || (currentTokenType >= EXPAND && currentTokenType <= EXPLICIT) || (currentTokenType >= FAST && currentTokenType <= FASTFIRSTROW) || currentTokenType == 85 || currentTokenType == 125 || currentTokenType == 130 || currentTokenType == 146 || (currentTokenType >= KEEP && currentTokenType <= KEEPFIXED) || currentTokenType == LOOP || (currentTokenType >= MATCHED && currentTokenType <= MERGE) || currentTokenType == 172 || currentTokenType == 174 || currentTokenType == 194 || currentTokenType == 196 || currentTokenType == 209 || currentTokenType == 213 || currentTokenType == 215 || (currentTokenType >= REFERENCES && currentTokenType <= REPEATABLEREAD) || currentTokenType == 225 || currentTokenType == 227 || currentTokenType == 229 || currentTokenType == 237 || currentTokenType == 244 || (currentTokenType >= TABLOCK && currentTokenType <= TARGET) || currentTokenType == 255 || currentTokenType == 270 || currentTokenType == 272 || (currentTokenType >= VIEW && currentTokenType <= VIEWS) || currentTokenType == XLOCK || currentTokenType == XMLDATA) && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = BETWEEN;
                    }

                    input.Seek(originalIndex);
                    if (s >= 0)
                        return s;
                    break;
                // Same chain as state 1. Example: LA(1) = CURSOR with synpred609 succeeding
                // returns the value of BAD. If the predicate fails, s stays -1 and the failure
                // path runs.
                case 7:
                    currentTokenType = input.LA(1);
                    input.Rewind();
                    s = -1;
                    if ((currentTokenType == NonQuotedIdentifier || currentTokenType == QuotedIdentifier) && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = ASSIGNEQUAL;
                    } else if (currentTokenType == IDENTITYCOL && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = AUTHORIZATION;
                    } else if (currentTokenType == ROWGUIDCOL && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = AUTO;
                    } else if ((currentTokenType == 15 || currentTokenType == 18 || currentTokenType == 20 || currentTokenType == 34 || currentTokenType == 38 || currentTokenType == 43 || currentTokenType == 46 || currentTokenType == 68 || (currentTokenType >= EXPAND && currentTokenType <= EXPLICIT) || (currentTokenType >= FAST && currentTokenType <= FASTFIRSTROW) || currentTokenType == 85 || currentTokenType == 125 || currentTokenType == 130 || currentTokenType == 146 || (currentTokenType >= KEEP && currentTokenType <= KEEPFIXED) || currentTokenType == LOOP || (currentTokenType >= MATCHED && currentTokenType <= MERGE) || currentTokenType == 172 || currentTokenType == 174 || currentTokenType == 194 || currentTokenType == 196 || currentTokenType == 209 || currentTokenType == 213 || currentTokenType == 215 || (currentTokenType >= REFERENCES && currentTokenType <= REPEATABLEREAD) || currentTokenType == 225 || currentTokenType == 227 || currentTokenType == 229 || currentTokenType == 237 || currentTokenType == 244 || (currentTokenType >= TABLOCK && currentTokenType <= TARGET) || currentTokenType == 255 || currentTokenType == 270 || currentTokenType == 272 || (currentTokenType >= VIEW && currentTokenType <= VIEWS) || (currentTokenType >= XLOCK && currentTokenType <= XMLDATA)) && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = BETWEEN;
                    } else if (currentTokenType == CURSOR && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = BAD;
                    } else if (currentTokenType == DOT) {
                        s = ASCIIStringLiteral;
                    } else if (currentTokenType == AS && (EvaluatePredicate(this.synpred610_TransactSQL_fragment))) {
                        s = BASE64;
                    }

                    input.Seek(originalIndex);
                    if (s >= 0)
                        return s;
                    break;
                // Same chain as state 1. Example: LA(1) = AS reaches the last branch, and
                // synpred610 alone decides between returning BASE64's value and failing.
                case 8:
                    currentTokenType = input.LA(1);
                    input.Rewind();
                    s = -1;
                    if ((currentTokenType == NonQuotedIdentifier || currentTokenType == QuotedIdentifier) && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = ASSIGNEQUAL;
                    } else if (currentTokenType == IDENTITYCOL && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = AUTHORIZATION;
                    } else if (currentTokenType == ROWGUIDCOL && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = AUTO;
                    } else if ((currentTokenType == 15 || currentTokenType == 18 || currentTokenType == 20 || currentTokenType == 34 || currentTokenType == 38 || currentTokenType == 43 || currentTokenType == 46 || currentTokenType == 68 || (currentTokenType >= EXPAND && currentTokenType <= EXPLICIT) || (currentTokenType >= FAST && currentTokenType <= FASTFIRSTROW) || currentTokenType == 85 || currentTokenType == 125 || currentTokenType == 130 || currentTokenType == 146 || (currentTokenType >= KEEP && currentTokenType <= KEEPFIXED) || currentTokenType == LOOP || (currentTokenType >= MATCHED && currentTokenType <= MERGE) || currentTokenType == 172 || currentTokenType == 174 || currentTokenType == 194 || currentTokenType == 196 || currentTokenType == 209 || currentTokenType == 213 || currentTokenType == 215 || (currentTokenType >= REFERENCES && currentTokenType <= REPEATABLEREAD) || currentTokenType == 225 || currentTokenType == 227 || currentTokenType == 229 || currentTokenType == 237 || currentTokenType == 244 || (currentTokenType >= TABLOCK && currentTokenType <= TARGET) || currentTokenType == 255 || currentTokenType == 270 || currentTokenType == 272 || (currentTokenType >= VIEW && currentTokenType <= VIEWS) || (currentTokenType >= XLOCK && currentTokenType <= XMLDATA)) && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = BETWEEN;
                    } else if (currentTokenType == CURSOR && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = BAD;
                    } else if (currentTokenType == DOT) {
                        s = ASCIIStringLiteral;
                    } else if (currentTokenType == AS && (EvaluatePredicate(this.synpred610_TransactSQL_fragment))) {
                        s = BASE64;
                    }

                    input.Seek(originalIndex);
                    if (s >= 0)
                        return s;
                    break;
                // Same chain as state 1. A DOT lookahead passes the predicated branches above
                // without running their predicates, because their token comparisons fail first.
                case 9:
                    currentTokenType = input.LA(1);
                    input.Rewind();
                    s = -1;
                    if ((currentTokenType == NonQuotedIdentifier || currentTokenType == QuotedIdentifier) && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = ASSIGNEQUAL;
                    } else if (currentTokenType == IDENTITYCOL && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = AUTHORIZATION;
                    } else if (currentTokenType == ROWGUIDCOL && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = AUTO;
                    } else if ((currentTokenType == 15 || currentTokenType == 18 || currentTokenType == 20 || currentTokenType == 34 || currentTokenType == 38 || currentTokenType == 43 || currentTokenType == 46 || currentTokenType == 68 || (currentTokenType >= EXPAND && currentTokenType <= EXPLICIT) || (currentTokenType >= FAST && currentTokenType <= FASTFIRSTROW) || currentTokenType == 85 || currentTokenType == 125 || currentTokenType == 130 || currentTokenType == 146 || (currentTokenType >= KEEP && currentTokenType <= KEEPFIXED) || currentTokenType == LOOP || (currentTokenType >= MATCHED && currentTokenType <= MERGE) || currentTokenType == 172 || currentTokenType == 174 || currentTokenType == 194 || currentTokenType == 196 || currentTokenType == 209 || currentTokenType == 213 || currentTokenType == 215 || (currentTokenType >= REFERENCES && currentTokenType <= REPEATABLEREAD) || currentTokenType == 225 || currentTokenType == 227 || currentTokenType == 229 || currentTokenType == 237 || currentTokenType == 244 || (currentTokenType >= TABLOCK && currentTokenType <= TARGET) || currentTokenType == 255 || currentTokenType == 270 || currentTokenType == 272 || (currentTokenType >= VIEW && currentTokenType <= VIEWS) || (currentTokenType >= XLOCK && currentTokenType <= XMLDATA)) && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = BETWEEN;
                    } else if (currentTokenType == CURSOR && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = BAD;
                    } else if (currentTokenType == DOT) {
                        s = ASCIIStringLiteral;
                    } else if (currentTokenType == AS && (EvaluatePredicate(this.synpred610_TransactSQL_fragment))) {
                        s = BASE64;
                    }

                    input.Seek(originalIndex);
                    if (s >= 0)
                        return s;
                    break;
                // Identical to state 3, with DOT tested first and unpredicated.
                case 10:
                    currentTokenType = input.LA(1);
                    input.Rewind();
                    s = -1;
                    if (currentTokenType == DOT) {
                        s = ASCIIStringLiteral;
                    } else if ((currentTokenType == NonQuotedIdentifier || currentTokenType == QuotedIdentifier) && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = ASSIGNEQUAL;
                    } else if (currentTokenType == IDENTITYCOL && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = AUTHORIZATION;
                    } else if (currentTokenType == ROWGUIDCOL && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = AUTO;
                    } else if ((currentTokenType == 15 || currentTokenType == 18 || currentTokenType == 20 || currentTokenType == 34 || currentTokenType == 38 || currentTokenType == 43 || currentTokenType == 46 || currentTokenType == 68 || (currentTokenType >= EXPAND && currentTokenType <= EXPLICIT) || (currentTokenType >= FAST && currentTokenType <= FASTFIRSTROW) || currentTokenType == 85 || currentTokenType == 125 || currentTokenType == 130 || currentTokenType == 146 || (currentTokenType >= KEEP && currentTokenType <= KEEPFIXED) || currentTokenType == LOOP || (currentTokenType >= MATCHED && currentTokenType <= MERGE) || currentTokenType == 172 || currentTokenType == 174 || currentTokenType == 194 || currentTokenType == 196 || currentTokenType == 209 || currentTokenType == 213 || currentTokenType == 215 || (currentTokenType >= REFERENCES && currentTokenType <= REPEATABLEREAD) || currentTokenType == 225 || currentTokenType == 227 || currentTokenType == 229 || currentTokenType == 237 || currentTokenType == 244 || (currentTokenType >= TABLOCK && currentTokenType <= TARGET) || currentTokenType == 255 || currentTokenType == 270 || currentTokenType == 272 || (currentTokenType >= VIEW && currentTokenType <= VIEWS) || (currentTokenType >= XLOCK && currentTokenType <= XMLDATA)) && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = BETWEEN;
                    } else if (currentTokenType == CURSOR && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = BAD;
                    } else if (currentTokenType == AS && (EvaluatePredicate(this.synpred610_TransactSQL_fragment))) {
                        s = BASE64;
                    }

                    input.Seek(originalIndex);
                    if (s >= 0)
                        return s;
                    break;
                // State 11 has a fan-out as wide as state 0's, but with different targets and
                // three structural differences. DOT and LPAREN lead the chain, NonQuotedIdentifier
                // needs no predicate, and there is no FOR branch.
                case 11:
                    currentTokenType = input.LA(1);
                    input.Rewind();
                    s = -1;
                    // Unlike states 1 to 10, DOT here requires synpred609 and goes to the state
                    // written C. A DOT whose predicate fails falls through to the rest of the
                    // chain.
                    if (currentTokenType == DOT && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = C;
                    } else if (currentTokenType == LPAREN && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = CASCADE;
                    } else if (currentTokenType == NonQuotedIdentifier) {
                        s = CASE;
                    } else if (currentTokenType == COLLATE && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = CHECK;
                    } else if (currentTokenType == ROWGUIDCOL && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = CHECKIDENT;
                    } else if (currentTokenType == NULL && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = CLUSTERED;
                    } else if (currentTokenType == NOT && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = COLLATE;
                    } else if (currentTokenType == CONSTRAINT && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = COLON;
                    } else if (currentTokenType == DEFAULT && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = COLUMNS;
                    } else if (currentTokenType == IDENTITY && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = COMMA;
                    } else if (currentTokenType == PRIMARY && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = COMMIT;
                    } else if (currentTokenType == UNIQUE && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = COMPUTE;
                    } else if (currentTokenType == FOREIGN && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = CONCAT;
                    } else if (currentTokenType == REFERENCES && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = CONSTRAINT;
                    } else if (currentTokenType == CHECK && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = CONTAINED;
                    } else if (currentTokenType == INDEX && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = CONTAINS;
                    } else if (currentTokenType == COMMA && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = CONTAINSTABLE;
                    } else if (currentTokenType == SEMICOLON && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = CONVERSATION;
                    } else if (currentTokenType == END && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = CREATE;
                    } else if (currentTokenType == WITH && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = CROSS;
                    } else if (currentTokenType == UPDATE && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = CUBE;
                    } else if (currentTokenType == DELETE && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = CURRENT;
                    } else if (currentTokenType == SELECT && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = CURRENT_TIMESTAMP;
                    } else if (currentTokenType == INSERT && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = CURRENT_USER;
                    } else if (currentTokenType == BULK && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = CURSOR;
                    } else if (currentTokenType == WRITETEXT && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = Currency;
                    } else if (currentTokenType == READTEXT && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = D;
                    } else if (currentTokenType == UPDATETEXT && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = DATABASE;
                    } else if (currentTokenType == MERGE && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = DBCC;
                    } else if (currentTokenType == PRINT && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = DBREINDEX;
                    } else if (currentTokenType == OPEN && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = DECLARE;
                    } else if (currentTokenType == EXEC && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = DEFAULT;
                    } else if (currentTokenType == EXECUTE && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = DELETE;
                    } else if (currentTokenType == DECLARE && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = DESC;
                    } else if (currentTokenType == FETCH && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = DISTINCT;
                    } else if (currentTokenType == RECEIVE && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = DIVIDE;
                    } else if (currentTokenType == ROLLBACK && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = DOLLAR;
                    } else if (currentTokenType == SAVE && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = DOT;
                    } else if (currentTokenType == COMMIT && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = DOT_STAR;
                    } else if (currentTokenType == IF && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = DROP;
                    } else if (currentTokenType == GOTO && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = Digit;
                    } else if (currentTokenType == RETURN && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = E;
                    } else if (currentTokenType == WHILE && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = ELEMENTS;
                    } else if (currentTokenType == SET && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = ELSE;
                    } else if (currentTokenType == RAISERROR && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = END;
                    } else if (currentTokenType == USE && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = ESCAPE;
                    } else if (currentTokenType == QuotedIdentifier && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = EXCEPT;
                    } else if (currentTokenType == GO && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = EXEC;
                    } else if (currentTokenType == TRUNCATE && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = EXECUTE;
                    } else if (currentTokenType == DBCC && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = EXISTS;
                    } else if (currentTokenType == IDENTITYCOL && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = EXPAND;
                    } else if (currentTokenType == CREATE && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = EXPLICIT;
                    } else if (currentTokenType == DROP && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = Exponent;
                    } else if (currentTokenType == 6 && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = F;
                    } else if (currentTokenType == ELSE && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = FAST;
                    } else if ((currentTokenType == 15 || currentTokenType == 18 || currentTokenType == 20 || currentTokenType == 34 || currentTokenType == 38 || currentTokenType == 43 || currentTokenType == 46 || currentTokenType == 68 || (currentTokenType >= EXPAND && currentTokenType <= EXPLICIT) || (currentTokenType >= FAST && currentTokenType <= FASTFIRSTROW) || currentTokenType == 85 || currentTokenType == 130 || currentTokenType == 146 || (currentTokenType >= KEEP && currentTokenType <= KEEPFIXED) || currentTokenType == LOOP || (currentTokenType >= MATCHED && currentTokenType <= MAXDOP) || currentTokenType == 172 || currentTokenType == 174 || currentTokenType == 194 || currentTokenType == 196 || currentTokenType == 209 || currentTokenType == 213 || currentTokenType == 215 || (currentTokenType >= REMOTE && currentTokenType <= REPEATABLEREAD) || currentTokenType == 225 || currentTokenType == 227 || currentTokenType == 229 || currentTokenType == 237 || currentTokenType == 244 || (currentTokenType >= TABLOCK && currentTokenType <= TARGET) || currentTokenType == 255 || currentTokenType == 270 || currentTokenType == 272 || (currentTokenType >= VIEW && currentTokenType <= VIEWS) || (currentTokenType >= XLOCK && currentTokenType <= XMLDATA)) && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = FASTFIRSTROW;
                    } else if (currentTokenType == EOF && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = FETCH;
                    }

                    input.Seek(originalIndex);
                    if (s >= 0)
                        return s;
                    break;
                // Same chain as state 1. Example: a lookahead whose type is 15 falls into the
                // large set and returns BETWEEN's value when synpred609 succeeds.
                case 12:
                    currentTokenType = input.LA(1);
                    input.Rewind();
                    s = -1;
                    if ((currentTokenType == NonQuotedIdentifier || currentTokenType == QuotedIdentifier) && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = ASSIGNEQUAL;
                    } else if (currentTokenType == IDENTITYCOL && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = AUTHORIZATION;
                    } else if (currentTokenType == ROWGUIDCOL && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = AUTO;
                    } else if ((currentTokenType == 15 || currentTokenType == 18 || currentTokenType == 20 || currentTokenType == 34 || currentTokenType == 38 || currentTokenType == 43 || currentTokenType == 46 || currentTokenType == 68 || (currentTokenType >= EXPAND && currentTokenType <= EXPLICIT) || (currentTokenType >= FAST && currentTokenType <= FASTFIRSTROW) || currentTokenType == 85 || currentTokenType == 125 || currentTokenType == 130 || currentTokenType == 146 || (currentTokenType >= KEEP && currentTokenType <= KEEPFIXED) || currentTokenType == LOOP || (currentTokenType >= MATCHED && currentTokenType <= MERGE) || currentTokenType == 172 || currentTokenType == 174 || currentTokenType == 194 || currentTokenType == 196 || currentTokenType == 209 || currentTokenType == 213 || currentTokenType == 215 || (currentTokenType >= REFERENCES && currentTokenType <= REPEATABLEREAD) || currentTokenType == 225 || currentTokenType == 227 || currentTokenType == 229 || currentTokenType == 237 || currentTokenType == 244 || (currentTokenType >= TABLOCK && currentTokenType <= TARGET) || currentTokenType == 255 || currentTokenType == 270 || currentTokenType == 272 || (currentTokenType >= VIEW && currentTokenType <= VIEWS) || (currentTokenType >= XLOCK && currentTokenType <= XMLDATA)) && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = BETWEEN;
                    } else if (currentTokenType == CURSOR && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = BAD;
                    } else if (currentTokenType == DOT) {
                        s = ASCIIStringLiteral;
                    } else if (currentTokenType == AS && (EvaluatePredicate(this.synpred610_TransactSQL_fragment))) {
                        s = BASE64;
                    }

                    input.Seek(originalIndex);
                    if (s >= 0)
                        return s;
                    break;
                // Same chain as state 1, with identical targets and predicates.
                case 13:
                    currentTokenType = input.LA(1);
                    input.Rewind();
                    s = -1;
                    if ((currentTokenType == NonQuotedIdentifier || currentTokenType == QuotedIdentifier) && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = ASSIGNEQUAL;
                    } else if (currentTokenType == IDENTITYCOL && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = AUTHORIZATION;
                    } else if (currentTokenType == ROWGUIDCOL && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = AUTO;
                    } else if ((currentTokenType == 15 || currentTokenType == 18 || currentTokenType == 20 || currentTokenType == 34 || currentTokenType == 38 || currentTokenType == 43 || currentTokenType == 46 || currentTokenType == 68 || (currentTokenType >= EXPAND && currentTokenType <= EXPLICIT) || (currentTokenType >= FAST && currentTokenType <= FASTFIRSTROW) || currentTokenType == 85 || currentTokenType == 125 || currentTokenType == 130 || currentTokenType == 146 || (currentTokenType >= KEEP && currentTokenType <= KEEPFIXED) || currentTokenType == LOOP || (currentTokenType >= MATCHED && currentTokenType <= MERGE) || currentTokenType == 172 || currentTokenType == 174 || currentTokenType == 194 || currentTokenType == 196 || currentTokenType == 209 || currentTokenType == 213 || currentTokenType == 215 || (currentTokenType >= REFERENCES && currentTokenType <= REPEATABLEREAD) || currentTokenType == 225 || currentTokenType == 227 || currentTokenType == 229 || currentTokenType == 237 || currentTokenType == 244 || (currentTokenType >= TABLOCK && currentTokenType <= TARGET) || currentTokenType == 255 || currentTokenType == 270 || currentTokenType == 272 || (currentTokenType >= VIEW && currentTokenType <= VIEWS) || (currentTokenType >= XLOCK && currentTokenType <= XMLDATA)) && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = BETWEEN;
                    } else if (currentTokenType == CURSOR && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = BAD;
                    } else if (currentTokenType == DOT) {
                        s = ASCIIStringLiteral;
                    } else if (currentTokenType == AS && (EvaluatePredicate(this.synpred610_TransactSQL_fragment))) {
                        s = BASE64;
                    }

                    input.Seek(originalIndex);
                    if (s >= 0)
                        return s;
                    break;
                // State 14 is the only state that uses synpred612, and the only one whose targets
                // are mostly written as the literal numbers 1 to 9. Identifiers, IDENTITY,
                // IDENTITYCOL, ROWGUIDCOL and a large token set choose their state by lookahead
                // alone. The remaining branches are taken only through synpred612.
                case 14:
                    currentTokenType = input.LA(1);
                    input.Rewind();
                    s = -1;
                    // Example: a NonQuotedIdentifier or QuotedIdentifier lookahead returns 1 at
                    // once, with no speculative parse. That 1 is in the same numbering as s and
                    // the case labels of this switch.
                    if (currentTokenType == NonQuotedIdentifier || currentTokenType == QuotedIdentifier) {
                        s = 1;
                    } else if (currentTokenType == IDENTITY) {
                        s = 2;
                    } else if (currentTokenType == IDENTITYCOL) {
                        s = 3;
                    } else if (currentTokenType == ROWGUIDCOL) {
                        s = 4;
                    } else if (currentTokenType == 15 || currentTokenType == 18 || currentTokenType == 20 || currentTokenType == 34 || currentTokenType == 38 || currentTokenType == 43 || currentTokenType == 46 || currentTokenType == 68 || (currentTokenType >= EXPAND && currentTokenType <= EXPLICIT) || (currentTokenType >= FAST && currentTokenType <= FASTFIRSTROW) || currentTokenType == 85 || currentTokenType == 125 || currentTokenType == 130 || currentTokenType == 146 || (currentTokenType >= KEEP && currentTokenType <= KEEPFIXED) || currentTokenType == LOOP || (currentTokenType >= MATCHED && currentTokenType <= MERGE) || currentTokenType == 172 || currentTokenType == 174 || currentTokenType == 194 || currentTokenType == 196 || currentTokenType == 209 || currentTokenType == 213 || currentTokenType == 215 || (currentTokenType >= REFERENCES && currentTokenType <= REPEATABLEREAD) || currentTokenType == 225 || currentTokenType == 227 || currentTokenType == 229 || currentTokenType == 237 || currentTokenType == 244 || (currentTokenType >= TABLOCK && currentTokenType <= TARGET) || currentTokenType == 255 || currentTokenType == 270 || currentTokenType == 272 || (currentTokenType >= VIEW && currentTokenType <= VIEWS) || (currentTokenType >= XLOCK && currentTokenType <= XMLDATA)) {
                        s = 5;
                    } else if (currentTokenType == CONSTRAINT && (EvaluatePredicate(this.synpred612_TransactSQL_fragment))) {
                        s = 6;
                    } else if (currentTokenType == PRIMARY && (EvaluatePredicate(this.synpred612_TransactSQL_fragment))) {
                        s = 7;
                    } else if (currentTokenType == UNIQUE && (EvaluatePredicate(this.synpred612_TransactSQL_fragment))) {
                        s = 8;
                    } else if (currentTokenType == FOREIGN && (EvaluatePredicate(this.synpred612_TransactSQL_fragment))) {
                        s = 9;
                    } else if (currentTokenType == CHECK && (EvaluatePredicate(this.synpred612_TransactSQL_fragment))) {
                        s = AS;
                    } else if (currentTokenType == DEFAULT && (EvaluatePredicate(this.synpred612_TransactSQL_fragment))) {
                        s = ASC;
                    }

                    input.Seek(originalIndex);
                    if (s >= 0)
                        return s;
                    break;
                // Same chain as state 1, with identical tests, order, predicates and targets.
                case 15:
                    currentTokenType = input.LA(1);
                    input.Rewind();
                    s = -1;
                    if ((currentTokenType == NonQuotedIdentifier || currentTokenType == QuotedIdentifier) && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = ASSIGNEQUAL;
                    } else if (currentTokenType == IDENTITYCOL && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = AUTHORIZATION;
                    } else if (currentTokenType == ROWGUIDCOL && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = AUTO;
                    } else if ((currentTokenType == 15 || currentTokenType == 18 || currentTokenType == 20 || currentTokenType == 34 || currentTokenType == 38 || currentTokenType == 43 || currentTokenType == 46 || currentTokenType == 68 || (currentTokenType >= EXPAND && currentTokenType <= EXPLICIT) || (currentTokenType >= FAST && currentTokenType <= FASTFIRSTROW) || currentTokenType == 85 || currentTokenType == 125 || currentTokenType == 130 || currentTokenType == 146 || (currentTokenType >= KEEP && currentTokenType <= KEEPFIXED) || currentTokenType == LOOP || (currentTokenType >= MATCHED && currentTokenType <= MERGE) || currentTokenType == 172 || currentTokenType == 174 || currentTokenType == 194 || currentTokenType == 196 || currentTokenType == 209 || currentTokenType == 213 || currentTokenType == 215 || (currentTokenType >= REFERENCES && currentTokenType <= REPEATABLEREAD) || currentTokenType == 225 || currentTokenType == 227 || currentTokenType == 229 || currentTokenType == 237 || currentTokenType == 244 || (currentTokenType >= TABLOCK && currentTokenType <= TARGET) || currentTokenType == 255 || currentTokenType == 270 || currentTokenType == 272 || (currentTokenType >= VIEW && currentTokenType <= VIEWS) || (currentTokenType >= XLOCK && currentTokenType <= XMLDATA)) && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = BETWEEN;
                    } else if (currentTokenType == CURSOR && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = BAD;
                    } else if (currentTokenType == DOT) {
                        s = ASCIIStringLiteral;
                    } else if (currentTokenType == AS && (EvaluatePredicate(this.synpred610_TransactSQL_fragment))) {
                        s = BASE64;
                    }

                    input.Seek(originalIndex);
                    if (s >= 0)
                        return s;
                    break;
                // Same chain as state 1.
                case 16:
                    currentTokenType = input.LA(1);
                    input.Rewind();
                    s = -1;
                    if ((currentTokenType == NonQuotedIdentifier || currentTokenType == QuotedIdentifier) && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = ASSIGNEQUAL;
                    } else if (currentTokenType == IDENTITYCOL && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = AUTHORIZATION;
                    } else if (currentTokenType == ROWGUIDCOL && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = AUTO;
                    } else if ((currentTokenType == 15 || currentTokenType == 18 || currentTokenType == 20 || currentTokenType == 34 || currentTokenType == 38 || currentTokenType == 43 || currentTokenType == 46 || currentTokenType == 68 || (currentTokenType >= EXPAND && currentTokenType <= EXPLICIT) || (currentTokenType >= FAST && currentTokenType <= FASTFIRSTROW) || currentTokenType == 85 || currentTokenType == 125 || currentTokenType == 130 || currentTokenType == 146 || (currentTokenType >= KEEP && currentTokenType <= KEEPFIXED) || currentTokenType == LOOP || (currentTokenType >= MATCHED && currentTokenType <= MERGE) || currentTokenType == 172 || currentTokenType == 174 || currentTokenType == 194 || currentTokenType == 196 || currentTokenType == 209 || currentTokenType == 213 || currentTokenType == 215 || (currentTokenType >= REFERENCES && currentTokenType <= REPEATABLEREAD) || currentTokenType == 225 || currentTokenType == 227 || currentTokenType == 229 || currentTokenType == 237 || currentTokenType == 244 || (currentTokenType >= TABLOCK && currentTokenType <= TARGET) || currentTokenType == 255 || currentTokenType == 270 || currentTokenType == 272 || (currentTokenType >= VIEW && currentTokenType <= VIEWS) || (currentTokenType >= XLOCK && currentTokenType <= XMLDATA)) && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = BETWEEN;
                    } else if (currentTokenType == CURSOR && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = BAD;
                    } else if (currentTokenType == DOT) {
                        s = ASCIIStringLiteral;
                    } else if (currentTokenType == AS && (EvaluatePredicate(this.synpred610_TransactSQL_fragment))) {
                        s = BASE64;
                    }

                    input.Seek(originalIndex);
                    if (s >= 0)
                        return s;
                    break;
                // Same chain as state 1, and the last case of the switch.
                case 17:
                    currentTokenType = input.LA(1);
                    input.Rewind();
                    s = -1;
                    if ((currentTokenType == NonQuotedIdentifier || currentTokenType == QuotedIdentifier) && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = ASSIGNEQUAL;
                    } else if (currentTokenType == IDENTITYCOL && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = AUTHORIZATION;
                    } else if (currentTokenType == ROWGUIDCOL && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = AUTO;
                    } else if ((currentTokenType == 15 || currentTokenType == 18 || currentTokenType == 20 || currentTokenType == 34 || currentTokenType == 38 || currentTokenType == 43 || currentTokenType == 46 || currentTokenType == 68 || (currentTokenType >= EXPAND && currentTokenType <= EXPLICIT) || (currentTokenType >= FAST && currentTokenType <= FASTFIRSTROW) || currentTokenType == 85 || currentTokenType == 125 || currentTokenType == 130 || currentTokenType == 146 || (currentTokenType >= KEEP && currentTokenType <= KEEPFIXED) || currentTokenType == LOOP || (currentTokenType >= MATCHED && currentTokenType <= MERGE) || currentTokenType == 172 || currentTokenType == 174 || currentTokenType == 194 || currentTokenType == 196 || currentTokenType == 209 || currentTokenType == 213 || currentTokenType == 215 || (currentTokenType >= REFERENCES && currentTokenType <= REPEATABLEREAD) || currentTokenType == 225 || currentTokenType == 227 || currentTokenType == 229 || currentTokenType == 237 || currentTokenType == 244 || (currentTokenType >= TABLOCK && currentTokenType <= TARGET) || currentTokenType == 255 || currentTokenType == 270 || currentTokenType == 272 || (currentTokenType >= VIEW && currentTokenType <= VIEWS) || (currentTokenType >= XLOCK && currentTokenType <= XMLDATA)) && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = BETWEEN;
                    } else if (currentTokenType == CURSOR && (EvaluatePredicate(this.synpred609_TransactSQL_fragment))) {
                        s = BAD;
                    } else if (currentTokenType == DOT) {
                        s = ASCIIStringLiteral;
                    } else if (currentTokenType == AS && (EvaluatePredicate(this.synpred610_TransactSQL_fragment))) {
                        s = BASE64;
                    }

                    input.Seek(originalIndex);
                    if (s >= 0)
                        return s;
                    break;
            }
            // Reached only when the switch produced no state. While backtracking is above zero the
            // parser is inside a speculative parse. Instead of throwing, the method records
            // failure in state.failed and returns -1, so the enclosing predicate evaluation can
            // report a miss. Example: with backtracking at 1 and an unmatched lookahead, this
            // returns -1 rather than raising an exception.
            if (state.backtracking > 0) {state.failed = true; return -1;}
            // Outside backtracking, the failure is a real syntax error. The exception carries the
            // DFA's description, the decision number 1241, the saved state _s (not the -1 that s
            // may now hold) and the token stream.
            nvae = new NoViableAltException(dfa.Description, 1241, _s, input);
            // Hands the exception to the DFA before it propagates. Unless Error itself throws, the
            // throw below follows regardless of what Error does.
            dfa.Error(nvae);
            // Propagates the error to the caller. When a case broke out, the stream has already
            // been restored to originalIndex. An unknown state arrives here without the stream
            // ever having been read or moved.
            throw nvae;
        }
        #endregion DFA

    }
}
