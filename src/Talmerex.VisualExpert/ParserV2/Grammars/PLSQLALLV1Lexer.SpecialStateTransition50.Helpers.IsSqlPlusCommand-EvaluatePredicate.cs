/*
 * A PL/SQL lexer whose tokens pass through a buffer: NextToken hands out queued tokens first and,
 * once the queue is empty, runs mTokens speculatively, skipping one character when the run fails.
 * Emit(IToken) fills that queue. ScanPreprocessorTokens pulls tokens itself through base.NextToken
 * and re-emits each one either on the Preprocessor_END_KEYWORD channel or as an ordinary token,
 * sharing the isFirstPreprocessor and globalHideFurtherTokens fields across calls. Comment items
 * accumulate in Comments, and lookahead helpers plus EvaluatePredicate let rules test input
 * without consuming it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Antlr.Runtime;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class PLSQLALLV1Lexer : BaseLexer
    {

        #region ANTLR-generated-First_symbol
        /// <summary>
        /// Picks the next DFA state from state s and one character of lookahead. Each case sets s
        /// and returns it when it is 0 or more. A case that matches nothing, or an s outside 0–3,
        /// falls through to the NoViableAltException at the end.
        /// </summary>
        private int SpecialStateTransition50(DFA dfa, int s, IIntStream _input)
        {
            IIntStream input = _input;
            // s is overwritten by each case, so the entry state is kept in _s for the error
            // report.
            int _s = s;
            NoViableAltException nvae;

            switch (s)
            {
                case 0:
                    int LA50_1 = input.LA(1);

                    // -1 marks "no target chosen yet"; it is still -1 after the tests only when
                    // nothing matched.
                    s = -1;
                    // The range covers every UTF-16 code unit, so the else branch is reached only
                    // by a value outside it, such as the -1 that marks end of input.
                    if (((LA50_1 >= '\u0000' && LA50_1 <= '\uFFFF'))) { s = PLSQLALLV1Lexer.PLUS_SIGN; }

                    else s = PLSQLALLV1Lexer.PLSQL_RESERVED_EXCLUSIVE;

                    if (s >= 0)
                        return s;
                    break;
                case 1:
                    int LA50_2 = input.LA(1);

                    s = -1;
                    // The tests run in order and the first match decides. Reordering them could
                    // change the target for a value that more than one test accepts.
                    if ((LA50_2 == EXCLAMATION_OPERATOR_PART)) { s = 1; }

                    else if ((LA50_2 >= L && LA50_2 <= MODEL_KEYWORD)) { s = 2; }

                    else if ((LA50_2 == PLSQL_RESERVED_IDENTIFIED || LA50_2 == QS_BRACK)) { s = 3; }

                    else if ((LA50_2 == PERIOD || LA50_2 == Preprocessor_END)) { s = 4; }

                    else if ((LA50_2 == PLSQL_RESERVED_SHARE || LA50_2 == RIGHT_BRACE)) { s = 5; }

                    else if ((LA50_2 == J)) { s = 6; }

                    else if ((LA50_2 == '\u2024')) { s = 7; }

                    else if ((LA50_2 == GREATER_THAN_OP)) { s = 8; }

                    else if ((LA50_2 == PLSQL_RESERVED_LOCK || LA50_2 == QS_PAREN)) { s = 9; }

                    else if ((LA50_2 == EXCEPTION_KEYWORD || LA50_2 == '\uFF02')) { s = PLSQLALLV1Lexer.B; }

                    else if ((LA50_2 == '%' || LA50_2 == '\uFE6A' || LA50_2 == '\uFF05')) { s = PLSQLALLV1Lexer.BAD; }

                    else if ((LA50_2 == '&' || LA50_2 == '\uFE60' || LA50_2 == '\uFF06')) { s = PLSQLALLV1Lexer.BINDVAR_QUESTION_MARK; }

                    else if ((LA50_2 == '\u207D' || LA50_2 == '\u208D')) { s = PLSQLALLV1Lexer.BIT_STRING_LIT; }

                    else if ((LA50_2 == '\u207E' || LA50_2 == '\u208E')) { s = PLSQLALLV1Lexer.C; }

                    else if ((LA50_2 == HASH_SIGN)) { s = PLSQLALLV1Lexer.CARRET_OPERATOR_PART; }

                    else if ((LA50_2 == '\uFE61' || LA50_2 == '\uFF0A')) { s = PLSQLALLV1Lexer.CHAR_STRING; }

                    else if ((LA50_2 == '\u207A' || LA50_2 == '\u208A')) { s = PLSQLALLV1Lexer.CHAR_STRING_F; }

                    else if ((LA50_2 == I || (LA50_2 >= '\uFE10' && LA50_2 <= '\uFE11') || (LA50_2 >= '\uFE50' && LA50_2 <= '\uFE51') || LA50_2 == '\uFF0C' || LA50_2 == '\uFF64')) { s = PLSQLALLV1Lexer.CHAR_STRING_PERL; }

                    else if ((LA50_2 == K)) { s = PLSQLALLV1Lexer.CHAR_STRING_PERL_F; }

                    else if ((LA50_2 == '\\' || LA50_2 == '\uFE68' || LA50_2 == '\uFF3C')) { s = PLSQLALLV1Lexer.COLON; }

                    else if ((LA50_2 == P)) { s = PLSQLALLV1Lexer.COMMA; }

                    else if ((LA50_2 == '\uFE6B' || LA50_2 == '\uFF20')) { s = PLSQLALLV1Lexer.COMMENT; }

                    else if ((LA50_2 == N)) { s = PLSQLALLV1Lexer.D; }

                    else if ((LA50_2 == '?' || LA50_2 == '\uFE16' || LA50_2 == '\uFE56' || LA50_2 == '\uFF1F')) { s = PLSQLALLV1Lexer.DELIMITED_ID; }

                    else if ((LA50_2 == '\uFE13' || LA50_2 == '\uFE55' || LA50_2 == '\uFF1A')) { s = PLSQLALLV1Lexer.DELIMITED_ID_F; }

                    else if ((LA50_2 == '\u037E')) { s = PLSQLALLV1Lexer.DOLLAR_SIGN; }

                    else if ((LA50_2 == NATIONAL_CHAR_STRING_LIT_F)) { s = PLSQLALLV1Lexer.DOUBLE_ASTERISK; }

                    else if ((LA50_2 == '\uFE64' || LA50_2 == '\uFF1C')) { s = PLSQLALLV1Lexer.DOUBLE_AT_SIGN; }

                    else if ((LA50_2 == NOT_EQUAL_OP)) { s = PLSQLALLV1Lexer.DOUBLE_PERIOD; }

                    else if ((LA50_2 == EXACT_NUM_LIT)) { s = PLSQLALLV1Lexer.DQUOTE; }

                    else if ((LA50_2 == Preprocessor_ELSE)) { s = PLSQLALLV1Lexer.E; }

                    else if ((LA50_2 == SEPARATOR)) { s = PLSQLALLV1Lexer.EQUALS_OP; }

                    else if ((LA50_2 == '\uFF3E')) { s = PLSQLALLV1Lexer.EXACT_NUM_LIT; }

                    else if ((LA50_2 == '\uFF5E')) { s = PLSQLALLV1Lexer.EXCEPTION_KEYWORD; }

                    else if ((LA50_2 == '\uFE15' || LA50_2 == '\uFE57' || LA50_2 == '\uFF01')) { s = PLSQLALLV1Lexer.EXCLAMATION_OPERATOR_PART; }

                    else if ((LA50_2 == '\uFE65' || LA50_2 == '\uFF1E')) { s = PLSQLALLV1Lexer.F; }

                    else if ((LA50_2 == SELECTBLOB || LA50_2 == '\uFF5C')) { s = PLSQLALLV1Lexer.FOR_NOTATION; }

                    else if ((LA50_2 == '\u207C' || LA50_2 == '\u208C')) { s = PLSQLALLV1Lexer.G; }

                    else if ((LA50_2 == PLSQL_RESERVED_VIEWS || LA50_2 == '\uFF3B')) { s = PLSQLALLV1Lexer.GREATER_THAN_OP; }

                    else if ((LA50_2 == PLUS_SIGN || LA50_2 == '\uFF3D')) { s = PLSQLALLV1Lexer.GREATER_THAN_OR_EQUALS_OP; }

                    else if ((LA50_2 == '{' || LA50_2 == '\uFE5B' || LA50_2 == '\uFF5B')) { s = PLSQLALLV1Lexer.H; }

                    else if ((LA50_2 == '}' || LA50_2 == '\uFE5C' || LA50_2 == '\uFF5D')) { s = PLSQLALLV1Lexer.HASH_SIGN; }

                    else if ((LA50_2 == Preprocessor_ELSE_KEYWORD)) { s = PLSQLALLV1Lexer.HEX_STRING_LIT; }

                    else if ((LA50_2 == '\uFF0F')) { s = PLSQLALLV1Lexer.I; }

                    else if ((LA50_2 == INTRODUCER)) { s = PLSQLALLV1Lexer.INTRODUCER; }

                    else if ((LA50_2 == PLSQL_RESERVED_MINUS || LA50_2 == QUESTION_MARK)) { s = PLSQLALLV1Lexer.J; }

                    else if ((LA50_2 == '\u208B' || LA50_2 == '\uFF0D')) { s = PLSQLALLV1Lexer.K; }

                    else if ((LA50_2 == '\t' || LA50_2 == ' ' || LA50_2 == '\u00A0' || LA50_2 == '\u3000')) { s = PLSQLALLV1Lexer.L; }

                    else if ((LA50_2 == BIT_STRING_LIT)) { s = PLSQLALLV1Lexer.LEFT_BRACE; }

                    else if ((LA50_2 == B)) { s = PLSQLALLV1Lexer.LEFT_BRACKET; }

                    else if ((LA50_2 == PERCENT || LA50_2 == Preprocessor_ELSIF_KEYWORD)) { s = PLSQLALLV1Lexer.LEFT_PAREN; }

                    else if ((LA50_2 == PLSQL_NON_RESERVED_CONNECT_BY_ROOT || LA50_2 == Preprocessor_END_KEYWORD)) { s = PLSQLALLV1Lexer.LESS_THAN_OP; }

                    else if ((LA50_2 == PLSQL_RESERVED_RETURNING || LA50_2 == REMCOMMENT_F)) { s = PLSQLALLV1Lexer.LESS_THAN_OR_EQUALS_OP; }

                    else if ((LA50_2 == PLSQL_RESERVED_MODE || LA50_2 == QUOTE)) { s = PLSQLALLV1Lexer.M; }

                    else if ((LA50_2 == PLSQL_NON_RESERVED_ELSIF || LA50_2 == Preprocessor_ERROR)) { s = PLSQLALLV1Lexer.MINUS_SIGN; }

                    else if ((LA50_2 == PLSQL_NON_RESERVED_MODEL || LA50_2 == Preprocessor_ERROR_KEYWORD)) { s = PLSQLALLV1Lexer.MLCOMMENT_F; }

                    else if ((LA50_2 == PLSQL_NON_RESERVED_PIVOT || LA50_2 == Preprocessor_IF)) { s = PLSQLALLV1Lexer.MODEL_KEYWORD; }

                    else if ((LA50_2 == PLSQL_NON_RESERVED_UNPIVOT || LA50_2 == Preprocessor_IF_KEYWORD)) { s = PLSQLALLV1Lexer.N; }

                    else if ((LA50_2 == PLSQL_NON_RESERVED_USING || LA50_2 == Preprocessor_Inquiry_Derective)) { s = PLSQLALLV1Lexer.NATIONAL_CHAR_STRING_LIT; }

                    else if ((LA50_2 == PLSQL_RESERVED_CLUSTERS || LA50_2 == Preprocessor_THEN)) { s = PLSQLALLV1Lexer.NATIONAL_CHAR_STRING_LIT_F; }

                    else if ((LA50_2 == PLSQL_RESERVED_CRASH || LA50_2 == QS_ANGLE)) { s = PLSQLALLV1Lexer.NEWLINE; }

                    else if ((LA50_2 == PLSQL_RESERVED_EXCLUSIVE || LA50_2 == QS_BRACE)) { s = PLSQLALLV1Lexer.NOT_EQUAL_OP; }

                    else if ((LA50_2 == PLSQL_RESERVED_IF || LA50_2 == QS_OTHER)) { s = PLSQLALLV1Lexer.O; }

                    else if ((LA50_2 == PLSQL_RESERVED_INDEX || LA50_2 == QS_OTHER_CH)) { s = PLSQLALLV1Lexer.P; }

                    else if ((LA50_2 == PLSQL_RESERVED_NOWAIT || LA50_2 == REGULAR_ID)) { s = PLSQLALLV1Lexer.PERCENT; }

                    else if ((LA50_2 == PLSQL_RESERVED_NOCOMPRESS || LA50_2 == R)) { s = PLSQLALLV1Lexer.PERIOD; }

                    else if ((LA50_2 == PLSQL_RESERVED_RESOURCE || LA50_2 == REGULAR_ID_F)) { s = PLSQLALLV1Lexer.PLSQL_NON_RESERVED_CONNECT_BY_ROOT; }

                    else if ((LA50_2 == F)) { s = PLSQLALLV1Lexer.PLSQL_NON_RESERVED_ELSIF; }

                    else if ((LA50_2 == '\uFE52' || LA50_2 == '\uFF0E' || LA50_2 == '\uFF61' || LA50_2 == '\uFF65')) { s = PLSQLALLV1Lexer.PLSQL_NON_RESERVED_MODEL; }

                    else if ((LA50_2 == '(' || LA50_2 == '\uFE59' || LA50_2 == '\uFF08')) { s = PLSQLALLV1Lexer.PLSQL_NON_RESERVED_PIVOT; }

                    else if ((LA50_2 == ')' || LA50_2 == '\uFE5A' || LA50_2 == '\uFF09')) { s = PLSQLALLV1Lexer.PLSQL_NON_RESERVED_UNPIVOT; }

                    else if ((LA50_2 == '+' || LA50_2 == '\uFB29' || LA50_2 == '\uFE62' || LA50_2 == '\uFF0B')) { s = PLSQLALLV1Lexer.PLSQL_NON_RESERVED_USING; }

                    else if ((LA50_2 == ';' || LA50_2 == '\uFE14' || LA50_2 == '\uFE54' || LA50_2 == '\uFF1B')) { s = PLSQLALLV1Lexer.PLSQL_RESERVED_CLUSTERS; }

                    else if ((LA50_2 == '=' || LA50_2 == '\uFE66' || LA50_2 == '\uFF1D')) { s = PLSQLALLV1Lexer.PLSQL_RESERVED_COLAUTH; }

                    else if ((LA50_2 == '\uFE63')) { s = PLSQLALLV1Lexer.PLSQL_RESERVED_COMPRESS; }

                    else if ((LA50_2 >= PLSQL_RESERVED_COLAUTH && LA50_2 <= PLSQL_RESERVED_COMPRESS) || (LA50_2 >= PLSQL_RESERVED_START && LA50_2 <= PLSQL_RESERVED_TABAUTH) || (LA50_2 >= Preprocessor_THEN_KEYWORD && LA50_2 <= Q) || (LA50_2 >= RIGHT_BRACKET && LA50_2 <= RIGHT_PAREN) || (LA50_2 >= SIMPLE_LETTER && LA50_2 <= SQL92_RESERVED_EXCEPTION) || (LA50_2 >= SQL92_RESERVED_FALSE && LA50_2 <= '\u037D') || (LA50_2 >= '\u037F' && LA50_2 <= '\u2023') || (LA50_2 >= '\u2025' && LA50_2 <= '\u2079') || LA50_2 == '\u207B' || (LA50_2 >= '\u207F' && LA50_2 <= '\u2089') || (LA50_2 >= '\u208F' && LA50_2 <= '\u2FFF') || (LA50_2 >= '\u3001' && LA50_2 <= '\uFB28') || (LA50_2 >= '\uFB2A' && LA50_2 <= '\uFE0F') || LA50_2 == '\uFE12' || (LA50_2 >= '\uFE17' && LA50_2 <= '\uFE4F') || LA50_2 == '\uFE53' || LA50_2 == '\uFE58' || (LA50_2 >= '\uFE5D' && LA50_2 <= '\uFE5F') || LA50_2 == '\uFE67' || LA50_2 == '\uFE69' || (LA50_2 >= '\uFE6C' && LA50_2 <= '\uFEFE') || LA50_2 == '\uFF00' || (LA50_2 >= '\uFF03' && LA50_2 <= '\uFF04') || LA50_2 == '\uFF07' || (LA50_2 >= '\uFF10' && LA50_2 <= '\uFF19') || (LA50_2 >= '\uFF21' && LA50_2 <= '\uFF3A') || (LA50_2 >= '\uFF40' && LA50_2 <= '\uFF5A') || (LA50_2 >= '\uFF5F' && LA50_2 <= '\uFF60') || (LA50_2 >= '\uFF62' && LA50_2 <= '\uFF63') || (LA50_2 >= '\uFF66' && LA50_2 <= '\uFFFE')) { s = PLSQLALLV1Lexer.PLSQL_RESERVED_CRASH; }

                    else if ((LA50_2 >= '\u0000' && LA50_2 <= '\u0008') || (LA50_2 >= BAD && LA50_2 <= BINDVAR_QUESTION_MARK) || (LA50_2 >= C && LA50_2 <= E) || LA50_2 == '`' || LA50_2 == '\u007F' || LA50_2 == '\uFEFF' || LA50_2 == '\uFF3F' || LA50_2 == '\uFFFF') { s = PLSQLALLV1Lexer.PLSQL_RESERVED_EXCLUSIVE; }

                    // Any value not covered by the chain above leaves s at -1, and break then
                    // leads to the exception.
                    if (s >= 0)
                        return s;
                    break;
                case 2:
                    int LA50_3 = input.LA(1);

                    s = -1;
                    // Same shape as case 0: any code unit goes one way, and a value outside
                    // 0..FFFF, such as end of input, goes the other.
                    if (((LA50_3 >= '\u0000' && LA50_3 <= '\uFFFF'))) { s = PLSQLALLV1Lexer.Preprocessor_IF_KEYWORD; }

                    else s = PLSQLALLV1Lexer.SQL92_RESERVED_UNIQUE;

                    if (s >= 0)
                        return s;
                    break;
                case 3:
                    int LA50_4 = input.LA(1);

                    s = -1;
                    // Same shape as case 0, with a different target for real characters.
                    if (((LA50_4 >= '\u0000' && LA50_4 <= '\uFFFF'))) { s = PLSQLALLV1Lexer.PLSQL_RESERVED_VIEWS; }

                    else s = PLSQLALLV1Lexer.PLSQL_RESERVED_EXCLUSIVE;

                    if (s >= 0)
                        return s;
                    break;
            }
            // Reports the dfa's description and the entry state _s rather than the overwritten s.
            // dfa.Error is told about the failure before the throw.
            nvae = new NoViableAltException(dfa.Description, PLSQLALLV1Lexer.LEFT_BRACKET, _s, input);
            dfa.Error(nvae);
            throw nvae;
        }
        #endregion First_symbol

        public bool IsSqlPlusCommand { get; set; }

        /// <summary>
        /// Filled by CreateAndAddCommentItem and extended in place by
        /// UpdateLastCommentItemIfIsContinousLine.
        /// </summary>
        public List<VESqlServerItem> Comments { get; set; }

        public PLSQLALLV1Lexer(ICharStream input, IVEProvider engine)
            : base(input, new RecognizerSharedState(), engine)
        {
            // Created here so that adding the first comment never meets a null list.
            this.Comments = new List<VESqlServerItem>();
        }

        /// <summary>
        /// Builds "PLSQL Lexer: " followed by the source name and ":::" when Source is set, then
        /// msg. For msg "x" and Source "a.sql" the result is "PLSQL Lexer: a.sql:::x" followed by
        /// three line ends: one from AppendLine(msg) and two from the bare AppendLine calls.
        /// </summary>
        public override string GetMessage(string msg)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("PLSQL Lexer: ");
            if (Source != null)
            {
                builder.Append(Source.ToString());
                builder.Append(":::");
            }
            builder.AppendLine(msg);
            builder.AppendLine();
            builder.AppendLine();

            return builder.ToString();
        }

        /// <summary>
        /// Every emitted token is queued in tokenBuffer, and NextToken later returns queued tokens
        /// in order. A PLSQL_RESERVED_WRAPPED token is followed in the queue by a synthetic
        /// end-of-file token, so a consumer sees end of input right after it.
        /// </summary>
        public override void Emit(IToken token)
        {
            if (token.Type == PLSQL_RESERVED_WRAPPED)
            {
                // The synthetic token spans from the current token's start index to the lexer's
                // current CharIndex, on the channel currently in state.
                CommonToken eofToken = new CommonToken(this.input, CharStreamConstants.EndOfFile, state.channel, state.tokenStartCharIndex, this.CharIndex);
                eofToken.Text = "EOF";

                // Only this branch sets state.token. In the other branch state.token keeps
                // whatever it held before.
                state.token = eofToken;
                this.tokenBuffer.Add(token);
                this.tokenBuffer.Add(eofToken);
            }
            else
            {
                this.tokenBuffer.Add(token);
            }
        }


        /// <summary>
        /// base.Emit builds a token from the lexer state and routes it to the Emit(IToken)
        /// override, so tokens made here also land in tokenBuffer.
        /// </summary>
        public override IToken Emit()
        {
            return base.Emit();
        }

        /// <summary>
        /// Moves the start markers of the next token to the current input position. These are the
        /// same three assignments NextToken makes before each lexing attempt.
        /// </summary>
        private void advanceInput()
        {
            state.tokenStartCharIndex = input.Index;
            state.tokenStartCharPositionInLine = input.CharPositionInLine;
            state.tokenStartLine = input.Line;
        }

        /// <summary>
        /// Loops until it has something to return: a buffered token when the queue is non-empty,
        /// otherwise the result of lexing one more token into the queue.
        /// </summary>
        public override IToken NextToken()
        {
            while (true)
            {
                // Lexing happens only when the queue is empty. This way every token queued by a
                // single mTokens run, such as the many from ScanPreprocessorTokens, is handed out
                // before the next run.
                if (tokenBuffer.Count == 0)
                {
                    state.token = null;
                    state.channel = TokenChannels.Default;
                    state.tokenStartCharIndex = input.Index;
                    state.tokenStartCharPositionInLine = input.CharPositionInLine;
                    state.tokenStartLine = input.Line;
                    state.text = null;

                    // At end of input a fresh EndOfFile token is returned without running any
                    // rule.
                    if (input.LA(1) == CharStreamConstants.EndOfFile)
                        return new CommonToken((int)TokenTypes.EndOfFile);

                    try
                    {
                        // The mark lets a failed attempt rewind to the token's start.
                        int m = input.Mark();
                        // With backtracking above zero, a failed match sets state.failed and
                        // returns instead of throwing, so a failed attempt is handled by the
                        // branch below.
                        state.backtracking = 1;
                        state.failed = false;
                        mTokens();
                        state.backtracking = 0;

                        if (state.failed)
                        {
                            // After a failed attempt the input goes back to the token start and
                            // exactly one character is consumed. That character is dropped, and
                            // the loop keeps advancing.
                            input.Rewind(m);

                            input.Consume();
                        }
                        else
                        {
                            // A successful rule run is turned into a token from the lexer state
                            // and queued through the Emit overrides.
                            Emit();
                        }
                    }
                    catch (RecognitionException re)
                    {
                        // The error is reported and recovery runs; the loop then tries again, or
                        // returns from the buffer.
                        ReportError(re);
                        Recover(re);
                    }
                }
                else
                {
                    // There's a token in the buffer waiting, return it now
                    IToken result = tokenBuffer[0];
                    // Removing from index 0 makes the buffer first-in, first-out.
                    tokenBuffer.RemoveAt(0);

                    // Queue entries that are the Skip marker or have type 0 are discarded, and the
                    // loop moves on to the next one.
                    if (result == Antlr.Runtime.Tokens.Skip
                        || (result.Type == 0) || result == null)
                        continue;

                    return result;
                }
            }
        }

        /// <summary>
        /// Matching ignores case through ToLower, and null or empty input gives false. For example,
        /// "Partition" becomes "partition" and returns true, while "order" returns false.
        /// </summary>
        public bool IsValidModelClause(string token)
        {
            if (string.IsNullOrEmpty(token))
                return false;
            switch (token.ToLower())
            {
                case "ignore":
                case "keep":
                case "unique":
                case "return":
                case "reference":
                case "main":
                case "partition":
                case "dimension":
                    return true;
                default:
                    return false;
            }
        }
        /// <summary>
        /// Called with the token that opened a preprocessor conditional. It hides every token from
        /// that token through THEN, then walks the body until END or end of input (type -1).
        /// condition starts true and an ERROR token sets it false. At END with condition true the
        /// scan stops; at END with condition false, END is hidden, scanning continues and condition
        /// is reset to true. Each emit builds from the lexer state left by the most recent read, so
        /// it must happen before the next base.NextToken call.
        /// </summary>
        private void ScanPreprocessorTokens(IToken ifToken)
        {
            bool hideTokensUntilEndToken = false;
            bool condition = true;
            bool shouldUpdateVariable = false;

            // Only the first call on this lexer owns globalHideFurtherTokens and may change it.
            // Later calls start out hiding when the flag is already set.
            if (isFirstPreprocessor)
            {
                shouldUpdateVariable = true;
                isFirstPreprocessor = false;
            }
            else
            {
                if (globalHideFurtherTokens)
                    hideTokensUntilEndToken = true;
            }

            // The opening token gets the Preprocessor_END_KEYWORD channel and the Preprocessor_IF
            // type, and a token of that type is also emitted from the current state.
            ifToken.Channel = PLSQLALLV1Lexer.Preprocessor_END_KEYWORD;
            ifToken.Type = PLSQLALLV1Lexer.Preprocessor_IF;
            this.EmitInHiddenChannel(PLSQLALLV1Lexer.Preprocessor_IF);

            // base.NextToken can return null after lexing, because the Emit override queues tokens
            // instead of setting state.token. In that case the token is taken from tokenBuffer
            // through pollLast.
            IToken token = base.NextToken();
            if (token == null)
            {
                token = this.tokenBuffer.pollLast();
            }


            // Everything up to THEN is hidden. The test on -1 stops the loop at end of input when
            // no THEN follows.
            while (token.Type != PLSQLALLV1Lexer.Preprocessor_THEN && token.Type != -1)
            {
                this.EmitInHiddenChannel(token.Type);
                token = base.NextToken();
                if (token == null)
                {
                    token = this.tokenBuffer.pollLast();
                }
            }

            // Hides the THEN token itself. If the loop stopped at end of input, the end-of-input
            // type is what gets hidden.
            this.EmitInHiddenChannel(token.Type);

            token = base.NextToken();
            if (token == null)
            {
                token = this.tokenBuffer.pollLast();
            }
            while (true)
            {
                // End of input ends the scan without emitting anything more.
                if (token.Type == -1)
                {
                    return;
                }
                if (token.Type == PLSQLALLV1Lexer.Preprocessor_END)
                {
                    if (condition)
                    {
                        // Only the owning call clears the global flag, so later conditionals are
                        // no longer hidden from the start.
                        if (shouldUpdateVariable)
                            globalHideFurtherTokens = false;
                        this.EmitInHiddenChannel(token.Type);
                        return;
                    }

                    this.EmitInHiddenChannel(token.Type);
                    token = base.NextToken();
                    if (token == null)
                    {
                        token = this.tokenBuffer.pollLast();
                    }
                    // The END just hidden closes the part where ERROR cleared the flag, so the
                    // scan goes on showing tokens again.
                    condition = true;
                }
                else
                {
                    if (token.Type == PLSQLALLV1Lexer.Preprocessor_ERROR)
                    {
                        condition = false;
                    }
                    if (token.Type == PLSQLALLV1Lexer.Preprocessor_ELSE || token.Type == PLSQLALLV1Lexer.Preprocessor_ELSIF)
                    {
                        // After ELSE or ELSIF, everything up to the closing END is hidden. The
                        // owning call also records this in the global flag, so calls made
                        // meanwhile start out hidden.
                        if (shouldUpdateVariable)
                            globalHideFurtherTokens = true;
                        hideTokensUntilEndToken = true;
                        this.EmitInHiddenChannel(token.Type);
                        token = base.NextToken();
                        if (token == null)
                        {
                            token = this.tokenBuffer.pollLast();
                        }
                    }
                    else if (hideTokensUntilEndToken)
                    {
                        this.EmitInHiddenChannel(token.Type);
                        token = base.NextToken();
                        if (token == null)
                        {
                            token = this.tokenBuffer.pollLast();
                        }
                    }
                    else if (token.Channel == PLSQLALLV1Lexer.Preprocessor_END_KEYWORD)
                    {
                        this.Emit();
                        token = base.NextToken();
                        if (token == null)
                        {
                            token = this.tokenBuffer.pollLast();
                        }
                    }
                    else
                    {
                        // Any other body token is emitted normally while condition holds, and
                        // hidden after an ERROR token.
                        if (condition)
                            Emit();
                        else
                            this.EmitInHiddenChannel(token.Type);
                        token = base.NextToken();
                        if (token == null)
                        {
                            token = this.tokenBuffer.pollLast();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Emits one token of the given type on the Preprocessor_END_KEYWORD channel, then restores
        /// the saved channel and type. This way the caller's pending token settings are unchanged
        /// afterwards.
        /// </summary>
        private void EmitInHiddenChannel(int type)
        {
            int channel = state.channel;
            int ttype = state.type;
            state.channel = PLSQLALLV1Lexer.Preprocessor_END_KEYWORD;
            state.type = type;
            this.Emit();
            state.channel = channel;
            state.type = ttype;
        }

        /// <summary>
        /// Uses the lexer's current Line as the comment's end line.
        /// </summary>
        private void CreateCommentItem(IToken commentToken, bool isMultilineComment)
        {
            CreateAndAddCommentItem(commentToken, this.Line, isMultilineComment);
        }

        /// <summary>
        /// Records start index, line, column and stop index from the token under the fixed name
        /// "COMMENT#C". The TotalLines attribute is added only when the computed count is greater
        /// than zero.
        /// </summary>
        private void CreateAndAddCommentItem(IToken commentToken, int endLine, bool isMultilineComment)
        {

            var commentItem = new VESqlServerItem
            {
                StartIndex = commentToken.StartIndex,
                LineNumber = commentToken.Line,
                CharPositionInLine = commentToken.CharPositionInLine,
                Name = "COMMENT#C",
                EndIndex = commentToken.StopIndex,
                Type = VEItemType.TS_Comment
            };

            var totalLines = SourceCodeLinesProcessor.GetTotalLines(commentToken, endLine, isMultilineComment, false);
            if (totalLines > 0)
                commentItem.AddOrUpdateAttribute(VEAttributeType.PL_TotalLines, totalLines.ToString());
            this.Comments.Add(commentItem);
        }

        private bool UpdateLastCommentItemIfIsContinousLine(List<VESqlServerItem> Comments, IToken commentToken)
        {
            var lastComment = Comments.LastOrDefault();
            if (lastComment == null) return false;

            if (commentToken.Line - lastComment.LineNumber == 1) // comment item on the next line
            {
                lastComment.EndIndex = commentToken.StopIndex;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Accepts the command only when the nearest previous character that GetValidLastChar does
        /// not skip is a line break or -1, and the following characters then pass
        /// IsValidREMCommand.
        /// </summary>
        private bool IsREMCommand()
        {
            int c = this.GetValidLastChar();
            switch (c)
            {
                case '\n':
                case '\r':
                case -1:
                    return IsValidREMCommand();
                default:
                    return false;
            }
        }

        /// <summary>
        /// Walks backwards from LA(-1) past tab and EQUALS_OP values and returns the first other
        /// value. With "\n\t" just before the cursor, LA(-1) is the tab, so offset moves to -2 and
        /// the newline is returned.
        /// </summary>
        private int GetValidLastChar()
        {
            var offset = -1;
            while (true)
            {
                int nextChar = input.LA(offset);
                if (nextChar == EQUALS_OP || nextChar == '\t')
                {
                    offset--;
                    continue;
                }
                return nextChar;
            }
        }

        /// <summary>
        /// Checks fixed lookahead positions, each accepting one of two code values. Three matching
        /// positions followed by an accepted terminator at position 4 return true. Otherwise a
        /// longer form is tried, with six matching positions and the same terminator test at
        /// position 7. Nothing is consumed.
        /// </summary>
        private bool IsValidREMCommand()
        {
            int next = input.LA(1);
            if (next == PLSQL_RESERVED_MINUS || next == QUESTION_MARK)
            {
                next = input.LA(2);
                if (next == PLSQL_NON_RESERVED_MODEL || next == Preprocessor_ERROR_KEYWORD)
                {
                    next = input.LA(3);
                    if (next == PLSQL_RESERVED_EXCLUSIVE || next == QS_BRACE)
                    {
                        next = input.LA(4);
                        if ((next >= '\t' && next <= B) || next == BIT_STRING_LIT || next == EQUALS_OP)
                        {
                            return true;
                        }
                        else if (next == PERCENT || next == Preprocessor_ELSIF_KEYWORD)
                        {
                            next = input.LA(5);
                            if (next == PLSQL_RESERVED_MINUS || next == QUESTION_MARK)
                            {
                                next = input.LA(6);
                                if (next == PLSQL_RESERVED_COMPRESS || next == Q)
                                {
                                    next = input.LA(7);
                                    if ((next >= '\t' && next <= B) || next == BIT_STRING_LIT || next == EQUALS_OP)
                                    {
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// offset stays 1, so each pass looks at the character right after the ones just consumed.
        /// Tabs, spaces and carriage returns are consumed. A line feed ends the loop with
        /// Preprocessor_END_KEYWORD without being consumed, and any other value, end of input
        /// included, gives 0.
        /// </summary>
        public int ProcessAmpersand()
        {
            int offset = 1;
            while (true)
            {
                int nextChar = input.LA(offset);
                switch (nextChar)
                {
                    case '\u0009':
                    case '\u0020':
                    case '\u000D':
                        input.Consume();
                        continue;
                    case '\u000A':
                        return PLSQLALLV1Lexer.Preprocessor_END_KEYWORD;
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// Returns true for '.' and for the five other listed code points, and false for any other
        /// value.
        /// </summary>
        private bool IsUnicodePeriod(int code)
        {
            switch (code)
            {
                case '.':
                case '\u2024': //  One dot leader (unicode codepoint U+2024)
                case '\uFE52':
                case '\uFF0E':
                case '\uFF61':
                case '\uFF65':
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Only '-' and '/' can start a match, and each is confirmed by checking the second
        /// lookahead character against one constant. An exception from the lookahead is swallowed,
        /// and the result is then false.
        /// </summary>
        private bool IsSingleLineComment(int nextChar)
        {
            try
            {
                switch (nextChar)
                {
                    case '-':
                        return input.LA(2) == INTRODUCER;
                    case '/':
                        return input.LA(2) == K;
                }
            }
            catch
            {
                // can have a problem with the input.LA()
            }
            return false;
        }

        private bool IsSingleLineComment()
        {
            return IsSingleLineComment(input.LA(1));
        }

        /// <summary>
        /// Runs a rule fragment as a test and reports whether it matched, without consuming input.
        /// backtracking is incremented rather than set, so the call also works inside NextToken's
        /// own backtracking run.
        /// </summary>
        private bool EvaluatePredicate(Action fragment)
        {
            bool success = false;
            state.backtracking++;
            try
            {
                int start = input.Mark();
                try
                {
                    fragment();
                }
                catch (RecognitionException re)
                {
                    // A recognition exception is only written to standard error, and the result
                    // then comes from state.failed.
                    System.Console.Error.WriteLine("impossible: " + re);
                }

                success = !state.failed;

                // The rewind happens whether the fragment matched or not, so the caller sees the
                // input unchanged.
                input.Rewind(start);
            }
            finally
            {
            }
            state.backtracking--;
            // failed is cleared so that the test's outcome does not leak into the caller's rule.
            state.failed = false;
            return success;
        }
    }
}
