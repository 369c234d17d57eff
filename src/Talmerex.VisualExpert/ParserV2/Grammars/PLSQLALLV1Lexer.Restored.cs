// Restored piece of the generated PL/SQL lexer: the mTokens decision (DFA50) and the rule hooks of
// PLSQL_NON_RESERVED_MODEL. The DFA50 tables were not shipped, so DFA50.Predict is replaced by a
// prediction derived from the generated token rules themselves: each alternative of mTokens is run
// on the input from the token start and the one that matches the longest text is predicted, the
// earliest alternative winning a tie, as ANTLR resolves a lexer decision.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class PLSQLALLV1Lexer : BaseLexer
    {
        /// <summary>
        /// Alternatives of mTokens in the order of its switch (alternative n is entry n - 1).
        /// Alternative 43 is tried through mSEPARATOR, the rule mTokens runs for it when no REM
        /// line starts with an R.
        /// </summary>
        private Action[] tokenAlternatives;

        /// <summary>
        /// For a first character, the alternatives that may still match it: an alternative that
        /// failed after looking at that first character alone is dropped for it.
        /// </summary>
        private static readonly ConcurrentDictionary<int, int[]> candidatesByFirstChar = new ConcurrentDictionary<int, int[]>();

        partial void EnterRule_PLSQL_NON_RESERVED_MODEL();
        partial void LeaveRule_PLSQL_NON_RESERVED_MODEL();

        /// <summary>
        /// The MODEL lookahead scans the next tokens through the lexer itself; the counter keeps
        /// a MODEL met inside that scan from starting a lookahead of its own.
        /// </summary>
        partial void EnterRule_PLSQL_NON_RESERVED_MODEL()
        {
            modelLexerCounter++;
        }

        partial void LeaveRule_PLSQL_NON_RESERVED_MODEL()
        {
            modelLexerCounter--;
        }

        private Action[] TokenAlternatives
        {
            get
            {
                if (tokenAlternatives == null)
                {
                    tokenAlternatives = new Action[]
                    {
                        mT__222, mFOR_NOTATION, mNATIONAL_CHAR_STRING_LIT, mBIT_STRING_LIT, mHEX_STRING_LIT,
                        mPERIOD, mEXACT_NUM_LIT, mCHAR_STRING, mCHAR_STRING_PERL, mDELIMITED_ID,
                        mPERCENT, mAMPERSAND, mLEFT_PAREN, mRIGHT_PAREN, mDOUBLE_ASTERISK,
                        mASTERISK, mPLUS_SIGN, mCOMMA, mSOLIDUS, mSLASH,
                        mAT_SIGN, mDOUBLE_AT_SIGN, mASSIGN_OP, mBINDVAR_QUESTION_MARK, mCOLON,
                        mSEMICOLON, mLESS_THAN_OR_EQUALS_OP, mLESS_THAN_OP, mGREATER_THAN_OR_EQUALS_OP, mNOT_EQUAL_OP,
                        mCARRET_OPERATOR_PART, mTILDE_OPERATOR_PART, mEXCLAMATION_OPERATOR_PART, mGREATER_THAN_OP, mVERTICAL_BAR,
                        mEQUALS_OP, mLEFT_BRACKET, mRIGHT_BRACKET, mLEFT_BRACE, mRIGHT_BRACE,
                        mINTRODUCER, mSLSTARTEREX, mSEPARATOR, mSEPARATOR_NEWLINE, mSQL92_RESERVED_ALL,
                        mSQL92_RESERVED_ALTER, mSQL92_RESERVED_AND, mSQL92_RESERVED_ANY, mSQL92_RESERVED_AS, mSQL92_RESERVED_ASC,
                        mSQL92_RESERVED_BEGIN, mSQL92_RESERVED_BETWEEN, mSQL92_RESERVED_BY, mSQL92_RESERVED_CASE, mSQL92_RESERVED_CHECK,
                        mPLSQL_RESERVED_CLUSTERS, mPLSQL_RESERVED_COLAUTH, mPLSQL_RESERVED_COMPRESS, mSQL92_RESERVED_CONNECT, mPLSQL_NON_RESERVED_CONNECT_BY_ROOT,
                        mPLSQL_RESERVED_CRASH, mPLSQL_RESERVED_WRAPPED, mSQL92_RESERVED_CREATE, mSQL92_RESERVED_CURRENT, mSQL92_RESERVED_CURSOR,
                        mSQL92_RESERVED_SUBTYPE, mSQL92_RESERVED_DATE, mSQL92_RESERVED_DECLARE, mSQL92_RESERVED_DEFAULT, mSQL92_RESERVED_DELETE,
                        mSQL92_RESERVED_DESC, mSQL92_RESERVED_DISTINCT, mSQL92_RESERVED_DROP, mSQL92_RESERVED_ELSE, mSQL92_RESERVED_END,
                        mSQL92_RESERVED_EXCEPTION, mPLSQL_RESERVED_EXCLUSIVE, mSQL92_RESERVED_EXISTS, mSQL92_RESERVED_FALSE, mSQL92_RESERVED_FETCH,
                        mSQL92_RESERVED_FOR, mSQL92_RESERVED_FROM, mSQL92_RESERVED_GOTO, mSQL92_RESERVED_GRANT, mSQL92_RESERVED_GROUP,
                        mSQL92_RESERVED_HAVING, mPLSQL_RESERVED_IDENTIFIED, mPLSQL_RESERVED_IF, mSQL92_RESERVED_IN, mPLSQL_RESERVED_INDEX,
                        mSQL92_RESERVED_INSERT, mSQL92_RESERVED_INTERSECT, mSQL92_RESERVED_INTO, mSQL92_RESERVED_IS, mSQL92_RESERVED_LIKE,
                        mPLSQL_RESERVED_LOCK, mPLSQL_RESERVED_MINUS, mPLSQL_RESERVED_MODE, mPLSQL_RESERVED_NOCOMPRESS, mSQL92_RESERVED_NOT,
                        mPLSQL_RESERVED_NOWAIT, mSQL92_RESERVED_NULL, mSQL92_RESERVED_OF, mSQL92_RESERVED_ON, mSQL92_RESERVED_OPTION,
                        mSQL92_RESERVED_OR, mSQL92_RESERVED_ORDER, mSQL92_RESERVED_OVERLAPS, mSQL92_RESERVED_PRIOR, mSQL92_RESERVED_PROCEDURE,
                        mSQL92_RESERVED_PUBLIC, mPLSQL_RESERVED_RESOURCE, mPLSQL_RESERVED_RETURNING, mSQL92_RESERVED_REVOKE, mSQL92_RESERVED_SELECT,
                        mUPDATEBLOB, mSELECTBLOB, mPLSQL_RESERVED_SHARE, mSQL92_RESERVED_SIZE, mPLSQL_RESERVED_START,
                        mPLSQL_RESERVED_TABAUTH, mSQL92_RESERVED_TABLE, mSQL92_RESERVED_THE, mSQL92_RESERVED_THEN, mSQL92_RESERVED_TO,
                        mSQL92_RESERVED_TRUE, mSQL92_RESERVED_UNION, mSQL92_RESERVED_UNIQUE, mSQL92_RESERVED_UPDATE, mSQL92_RESERVED_VALUES,
                        mSQL92_RESERVED_VIEW, mPLSQL_RESERVED_VIEWS, mSQL92_RESERVED_WHEN, mSQL92_RESERVED_WHERE, mSQL92_RESERVED_WITH,
                        mPLSQL_NON_RESERVED_USING, mPLSQL_NON_RESERVED_ELSIF, mPLSQL_NON_RESERVED_MODEL, mPreprocessor_IF, mPreprocessor_THEN,
                        mPreprocessor_ELSE, mPreprocessor_ELSIF, mPreprocessor_END, mPreprocessor_ERROR, mPreprocessor_Inquiry_Derective,
                        mPLSQL_NON_RESERVED_PIVOT, mPLSQL_NON_RESERVED_UNPIVOT, mREGULAR_ID, mZV, mBAD
                    };
                }
                return tokenAlternatives;
            }
        }

        /// <summary>
        /// Predicts the alternative of mTokens for the text at the current position: the one whose
        /// rule matches the most characters, the earliest on a tie. Returns 0 (and sets
        /// state.failed) when none matches while backtracking, else throws NoViableAltException.
        /// </summary>
        private int PredictTokenAlternative(DFA dfa)
        {
            Action[] alternatives = TokenAlternatives;
            ICharStream realInput = input;
            int first = realInput.LA(1);
            int[] candidates = candidatesByFirstChar.GetOrAdd(first, _ => AllAlternatives(alternatives.Length));
            List<int> impossible = null;

            int best = 0;
            int bestLength = 0;
            foreach (int alt in candidates)
            {
                int peeked;
                int length = TryAlternative(alternatives[alt - 1], realInput, out peeked);
                if (length < 0)
                {
                    // the rule failed having looked at the first character only: it never starts with it
                    if (peeked <= 1)
                        (impossible ??= new List<int>()).Add(alt);
                    continue;
                }
                if (length > bestLength || best == 0)
                {
                    best = alt;
                    bestLength = length;
                }
            }

            if (impossible != null)
            {
                var kept = new List<int>(candidates);
                kept.RemoveAll(impossible.Contains);
                candidatesByFirstChar[first] = kept.ToArray();
            }

            if (best == 0)
            {
                if (state.backtracking > 0)
                {
                    state.failed = true;
                    return 0;
                }
                var nvae = new NoViableAltException(dfa.Description, 50, 0, realInput);
                dfa.Error(nvae);
                throw nvae;
            }
            return best;
        }

        private static int[] AllAlternatives(int count)
        {
            var all = new int[count];
            for (int i = 0; i < count; i++)
                all[i] = i + 1;
            return all;
        }

        /// <summary>
        /// Runs one token rule from the current position and undoes all it did: the input, the
        /// token state, the queued tokens, the comment items and the flags of the
        /// preprocessor/MODEL handling. Returns the length matched, or -1 when the rule fails;
        /// peeked is how far past the token start the rule looked.
        /// </summary>
        private int TryAlternative(Action rule, ICharStream realInput, out int peeked)
        {
            int start = realInput.Index;
            int mark = realInput.Mark();

            int type = state.type, channel = state.channel, backtracking = state.backtracking;
            bool failed = state.failed;
            string text = state.text;
            IToken token = state.token;
            int tokenStartCharIndex = state.tokenStartCharIndex, tokenStartLine = state.tokenStartLine,
                tokenStartCharPositionInLine = state.tokenStartCharPositionInLine;
            int queued = tokenBuffer.Count;
            int comments = Comments == null ? 0 : Comments.Count;
            bool firstPreprocessor = isFirstPreprocessor, hideFurtherTokens = globalHideFurtherTokens;
            int modelCounter = modelLexerCounter, exceptionCounter = ExceptionKeywordCounter;

            var recorder = new LookaheadRecordingStream(realInput, start);
            int length;
            input = recorder;
            state.backtracking = 0;
            try
            {
                rule();
                length = realInput.Index - start;
            }
            catch (Exception)
            {
                // RecognitionException as thrown by the rules; anything else fails the rule too
                length = -1;
            }
            finally
            {
                input = realInput;
                realInput.Rewind(mark);

                state.type = type;
                state.channel = channel;
                state.backtracking = backtracking;
                state.failed = failed;
                state.text = text;
                state.token = token;
                state.tokenStartCharIndex = tokenStartCharIndex;
                state.tokenStartLine = tokenStartLine;
                state.tokenStartCharPositionInLine = tokenStartCharPositionInLine;
                if (tokenBuffer.Count > queued)
                    tokenBuffer.RemoveRange(queued, tokenBuffer.Count - queued);
                if (Comments != null && Comments.Count > comments)
                    Comments.RemoveRange(comments, Comments.Count - comments);
                isFirstPreprocessor = firstPreprocessor;
                globalHideFurtherTokens = hideFurtherTokens;
                modelLexerCounter = modelCounter;
                ExceptionKeywordCounter = exceptionCounter;
            }
            peeked = recorder.Furthest - start;
            return length;
        }

        partial class DFA50
        {
            /// <summary>
            /// The tables of this decision were not shipped: the prediction runs the token rules
            /// (see PredictTokenAlternative) instead of walking the tables.
            /// </summary>
            public override int Predict(IIntStream input)
            {
                return ((PLSQLALLV1Lexer)recognizer).PredictTokenAlternative(this);
            }
        }

        /// <summary>
        /// The lexer's input while a rule is tried: passes everything on to the real stream and
        /// notes the furthest position the rule looked at.
        /// </summary>
        private sealed class LookaheadRecordingStream : ICharStream
        {
            private readonly ICharStream inner;

            public LookaheadRecordingStream(ICharStream inner, int start)
            {
                this.inner = inner;
                Furthest = start;
            }

            public int Furthest { get; private set; }

            private void Note(int i)
            {
                if (i > 0)
                {
                    int position = inner.Index + i;
                    if (position > Furthest)
                        Furthest = position;
                }
            }

            public int LA(int i)
            {
                Note(i);
                return inner.LA(i);
            }

            public int LT(int i)
            {
                Note(i);
                return inner.LT(i);
            }

            public void Consume()
            {
                Note(1);
                inner.Consume();
            }

            public string Substring(int start, int length) { return inner.Substring(start, length); }
            public int Line { get { return inner.Line; } set { inner.Line = value; } }
            public int CharPositionInLine { get { return inner.CharPositionInLine; } set { inner.CharPositionInLine = value; } }
            public int Mark() { return inner.Mark(); }
            public int Index { get { return inner.Index; } }
            public void Rewind(int marker) { inner.Rewind(marker); }
            public void Rewind() { inner.Rewind(); }
            public void Release(int marker) { inner.Release(marker); }
            public void Seek(int index) { inner.Seek(index); }
            public int Count { get { return inner.Count; } }
            public string SourceName { get { return inner.SourceName; } }
        }
    }
}
