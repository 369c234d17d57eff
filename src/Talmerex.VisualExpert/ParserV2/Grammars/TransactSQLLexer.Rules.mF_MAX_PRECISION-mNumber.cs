#pragma warning disable 168, 219
#pragma warning disable 162
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
    using Antlr.Runtime;

    public partial class TransactSQLLexer : BaseLexer {

        /// <summary>
        /// Every `@@` rule below has the same shape: remember the token type, match a fixed
        /// lowercase string character by character, then publish the type and channel.
        /// </summary>
        [GrammarRule("F_MAX_PRECISION")]
        private void mF_MAX_PRECISION()
        {
            int _type = F_MAX_PRECISION;
            int _channel = TokenChannels.Default;
            // On a mismatch during backtracking, `Match` sets `state.failed`; the early return
            // keeps the type and channel from being published for text that was not fully matched.
            Match("@@max_precision"); if (state.failed) return;
            state.type = _type;
            state.channel = _channel;
        }

        [GrammarRule("F_NESTLEVEL")]
        private void mF_NESTLEVEL()
        {
            int _type = F_NESTLEVEL;
            int _channel = TokenChannels.Default;
            Match("@@nestlevel"); if (state.failed) return;
            state.type = _type;
            state.channel = _channel;
        }

        [GrammarRule("F_OPTIONS")]
        private void mF_OPTIONS()
        {
            int _type = F_OPTIONS;
            int _channel = TokenChannels.Default;
            Match("@@options"); if (state.failed) return;
            state.type = _type;
            state.channel = _channel;
        }

        [GrammarRule("F_PACK_RECEIVED")]
        private void mF_PACK_RECEIVED()
        {
            int _type = F_PACK_RECEIVED;
            int _channel = TokenChannels.Default;
            Match("@@pack_received"); if (state.failed) return;
            state.type = _type;
            state.channel = _channel;
        }

        [GrammarRule("F_PACK_SENT")]
        private void mF_PACK_SENT()
        {
            int _type = F_PACK_SENT;
            int _channel = TokenChannels.Default;
            Match("@@pack_sent"); if (state.failed) return;
            state.type = _type;
            state.channel = _channel;
        }

        [GrammarRule("F_PACKET_ERRORS")]
        private void mF_PACKET_ERRORS()
        {
            int _type = F_PACKET_ERRORS;
            int _channel = TokenChannels.Default;
            Match("@@packet_errors"); if (state.failed) return;
            state.type = _type;
            state.channel = _channel;
        }

        [GrammarRule("F_PROCID")]
        private void mF_PROCID()
        {
            int _type = F_PROCID;
            int _channel = TokenChannels.Default;
            Match("@@procid"); if (state.failed) return;
            state.type = _type;
            state.channel = _channel;
        }

        [GrammarRule("F_REMSERVER")]
        private void mF_REMSERVER()
        {
            int _type = F_REMSERVER;
            int _channel = TokenChannels.Default;
            Match("@@remserver"); if (state.failed) return;
            state.type = _type;
            state.channel = _channel;
        }

        [GrammarRule("F_ROWCOUNT")]
        private void mF_ROWCOUNT()
        {
            int _type = F_ROWCOUNT;
            int _channel = TokenChannels.Default;
            Match("@@rowcount"); if (state.failed) return;
            state.type = _type;
            state.channel = _channel;
        }

        [GrammarRule("F_SERVERNAME")]
        private void mF_SERVERNAME()
        {
            int _type = F_SERVERNAME;
            int _channel = TokenChannels.Default;
            Match("@@servername"); if (state.failed) return;
            state.type = _type;
            state.channel = _channel;
        }

        [GrammarRule("F_SERVICENAME")]
        private void mF_SERVICENAME()
        {
            int _type = F_SERVICENAME;
            int _channel = TokenChannels.Default;
            Match("@@servicename"); if (state.failed) return;
            state.type = _type;
            state.channel = _channel;
        }

        [GrammarRule("F_SPID")]
        private void mF_SPID()
        {
            int _type = F_SPID;
            int _channel = TokenChannels.Default;
            Match("@@spid"); if (state.failed) return;
            state.type = _type;
            state.channel = _channel;
        }

        [GrammarRule("F_TEXTSIZE")]
        private void mF_TEXTSIZE()
        {
            int _type = F_TEXTSIZE;
            int _channel = TokenChannels.Default;
            Match("@@textsize"); if (state.failed) return;
            state.type = _type;
            state.channel = _channel;
        }

        [GrammarRule("F_TIMETICKS")]
        private void mF_TIMETICKS()
        {
            int _type = F_TIMETICKS;
            int _channel = TokenChannels.Default;
            Match("@@timeticks"); if (state.failed) return;
            state.type = _type;
            state.channel = _channel;
        }

        [GrammarRule("F_TOTAL_ERRORS")]
        private void mF_TOTAL_ERRORS()
        {
            int _type = F_TOTAL_ERRORS;
            int _channel = TokenChannels.Default;
            Match("@@total_errors"); if (state.failed) return;
            state.type = _type;
            state.channel = _channel;
        }

        [GrammarRule("F_TOTAL_READ")]
        private void mF_TOTAL_READ()
        {
            int _type = F_TOTAL_READ;
            int _channel = TokenChannels.Default;
            Match("@@total_read"); if (state.failed) return;
            state.type = _type;
            state.channel = _channel;
        }

        [GrammarRule("F_TOTAL_WRITE")]
        private void mF_TOTAL_WRITE()
        {
            int _type = F_TOTAL_WRITE;
            int _channel = TokenChannels.Default;
            Match("@@total_write"); if (state.failed) return;
            state.type = _type;
            state.channel = _channel;
        }

        [GrammarRule("F_TRANCOUNT")]
        private void mF_TRANCOUNT()
        {
            int _type = F_TRANCOUNT;
            int _channel = TokenChannels.Default;
            Match("@@trancount"); if (state.failed) return;
            state.type = _type;
            state.channel = _channel;
        }

        [GrammarRule("F_VERSION")]
        private void mF_VERSION()
        {
            int _type = F_VERSION;
            int _channel = TokenChannels.Default;
            Match("@@version"); if (state.failed) return;
            state.type = _type;
            state.channel = _channel;
        }

        /// <summary>
        /// Number alternative 2 and `DOT_STAR` also begin with `'.'`. None of these rules looks
        /// ahead to choose among the others; each one consumes only its own text once invoked.
        /// </summary>
        [GrammarRule("DOT")]
        private void mDOT()
        {
            int _type = DOT;
            int _channel = TokenChannels.Default;
            Match('.'); if (state.failed) return;
            state.type = _type;
            state.channel = _channel;
        }

        [GrammarRule("COLON")]
        private void mCOLON()
        {
            int _type = COLON;
            int _channel = TokenChannels.Default;
            Match(':'); if (state.failed) return;
            state.type = _type;
            state.channel = _channel;
        }

        [GrammarRule("COMMA")]
        private void mCOMMA()
        {
            int _type = COMMA;
            int _channel = TokenChannels.Default;
            Match(','); if (state.failed) return;
            state.type = _type;
            state.channel = _channel;
        }

        [GrammarRule("SEMICOLON")]
        private void mSEMICOLON()
        {
            int _type = SEMICOLON;
            int _channel = TokenChannels.Default;
            Match(';'); if (state.failed) return;
            state.type = _type;
            state.channel = _channel;
        }

        [GrammarRule("LPAREN")]
        private void mLPAREN()
        {
            int _type = LPAREN;
            int _channel = TokenChannels.Default;
            Match('('); if (state.failed) return;
            state.type = _type;
            state.channel = _channel;
        }

        [GrammarRule("RPAREN")]
        private void mRPAREN()
        {
            int _type = RPAREN;
            int _channel = TokenChannels.Default;
            Match(')'); if (state.failed) return;
            state.type = _type;
            state.channel = _channel;
        }

        [GrammarRule("LCURLY")]
        private void mLCURLY()
        {
            int _type = LCURLY;
            int _channel = TokenChannels.Default;
            Match('{'); if (state.failed) return;
            state.type = _type;
            state.channel = _channel;
        }

        [GrammarRule("RCURLY")]
        private void mRCURLY()
        {
            int _type = RCURLY;
            int _channel = TokenChannels.Default;
            Match('}'); if (state.failed) return;
            state.type = _type;
            state.channel = _channel;
        }

        [GrammarRule("ASSIGNEQUAL")]
        private void mASSIGNEQUAL()
        {
            int _type = ASSIGNEQUAL;
            int _channel = TokenChannels.Default;
            Match('='); if (state.failed) return;
            state.type = _type;
            state.channel = _channel;
        }

        [GrammarRule("LESSTHAN")]
        private void mLESSTHAN()
        {
            int _type = LESSTHAN;
            int _channel = TokenChannels.Default;
            Match('<'); if (state.failed) return;
            state.type = _type;
            state.channel = _channel;
        }

        [GrammarRule("GREATERTHAN")]
        private void mGREATERTHAN()
        {
            int _type = GREATERTHAN;
            int _channel = TokenChannels.Default;
            Match('>'); if (state.failed) return;
            state.type = _type;
            state.channel = _channel;
        }

        [GrammarRule("DIVIDE")]
        private void mDIVIDE()
        {
            int _type = DIVIDE;
            int _channel = TokenChannels.Default;
            // `MLComment` also starts with `'/'`. This rule consumes the single slash and never
            // inspects the following character.
            Match('/'); if (state.failed) return;
            state.type = _type;
            state.channel = _channel;
        }

        [GrammarRule("PLUS")]
        private void mPLUS()
        {
            int _type = PLUS;
            int _channel = TokenChannels.Default;
            Match('+'); if (state.failed) return;
            state.type = _type;
            state.channel = _channel;
        }

        [GrammarRule("MINUS")]
        private void mMINUS()
        {
            int _type = MINUS;
            int _channel = TokenChannels.Default;
            // `SLComment` also starts with `'-'`. This rule takes just one `'-'`, so the text
            // `"--"` is a comment only when the comment rule is the one invoked.
            Match('-'); if (state.failed) return;
            state.type = _type;
            state.channel = _channel;
        }

        [GrammarRule("STAR")]
        private void mSTAR()
        {
            int _type = STAR;
            int _channel = TokenChannels.Default;
            Match('*'); if (state.failed) return;
            state.type = _type;
            state.channel = _channel;
        }

        [GrammarRule("MOD")]
        private void mMOD()
        {
            int _type = MOD;
            int _channel = TokenChannels.Default;
            Match('%'); if (state.failed) return;
            state.type = _type;
            state.channel = _channel;
        }

        [GrammarRule("AMPERSAND")]
        private void mAMPERSAND()
        {
            int _type = AMPERSAND;
            int _channel = TokenChannels.Default;
            Match('&'); if (state.failed) return;
            state.type = _type;
            state.channel = _channel;
        }

        [GrammarRule("TILDE")]
        private void mTILDE()
        {
            int _type = TILDE;
            int _channel = TokenChannels.Default;
            Match('~'); if (state.failed) return;
            state.type = _type;
            state.channel = _channel;
        }

        [GrammarRule("BITWISEOR")]
        private void mBITWISEOR()
        {
            int _type = BITWISEOR;
            int _channel = TokenChannels.Default;
            Match('|'); if (state.failed) return;
            state.type = _type;
            state.channel = _channel;
        }

        [GrammarRule("BITWISEXOR")]
        private void mBITWISEXOR()
        {
            int _type = BITWISEXOR;
            int _channel = TokenChannels.Default;
            Match('^'); if (state.failed) return;
            state.type = _type;
            state.channel = _channel;
        }

        /// <summary>
        /// Two-character token `".*"`; `Match` on a string fails if either character differs, for
        /// example `".x"`.
        /// </summary>
        [GrammarRule("DOT_STAR")]
        private void mDOT_STAR()
        {
            int _type = DOT_STAR;
            int _channel = TokenChannels.Default;
            Match(".*"); if (state.failed) return;
            state.type = _type;
            state.channel = _channel;
        }

        /// <summary>
        /// Consumes exactly one whitespace character per token, so a run of three spaces yields
        /// three `Whitespace` tokens.
        /// </summary>
        [GrammarRule("Whitespace")]
        private void mWhitespace()
        {
            int _type = Whitespace;
            int _channel = TokenChannels.Default;
            int next = input.LA(1);
            // The range `'\t'..'\n'` covers tab (9) and line feed (10); together with `'\r'` and
            // `' '` these are the only accepted characters, so form feed and vertical tab are
            // rejected here.
            if ((next >= '\t' && next <= '\n') || next == '\r' || next == ' ')
            {
                input.Consume();
                state.failed = false;
            }
            else
            {
                // While backtracking, a failure is reported through the flag only. Outside
                // backtracking, `Recover` runs before the exception is thrown so the error is
                // recorded against the current input position.
                if (state.backtracking > 0) { state.failed = true; return; }
                MismatchedSetException mse = new MismatchedSetException(null, input);
                Recover(mse);
                throw mse;
            }
            // The move to the hidden channel is an action, so it is skipped during backtracking,
            // like every other action in these rules.
            if (state.backtracking == 0)
            {
                _channel = TokenChannels.Hidden;
            }
            state.type = _type;
            state.channel = _channel;
        }

        /// <summary>
        /// Helper that consumes a `--` comment up to, but not including, the line break; it sets no
        /// token type of its own, so `mSingleLineComment` supplies one.
        /// </summary>
        [GrammarRule("SLComment")]
        private void mSLComment()
        {
            // If `"--"` is not present, nothing after this runs and the caller sees the failure.
            Match("--"); if (state.failed) return;
            while (true)
            {
                int next = input.LA(1);
                // The three ranges admit every character except `'\n'` (10) and `'\r'` (13). End
                // of input is negative, so the loop also stops there. Example: for `"-- x\r\n"` it
                // consumes `"-- x"` and leaves `"\r\n"` for the whitespace rule.
                if ((next >= 0 && next <= '\t') || (next >= '\u000B' && next <= '\f') || (next >= '\u000E' && next <= '\uFFFF'))
                {
                    input.Consume();
                    state.failed = false;
                    continue;
                }
                break;
            }
        }

        [GrammarRule("MLComment")]
        private void mMLComment()
        {
            Match("/*"); if (state.failed) return;
            while (true)
            {
                bool inComment = false;
                int next = input.LA(1);
                if (next == '*')
                {
                    int afterNext = input.LA(2);
                    if (afterNext != '/' && ((afterNext >= 0 && afterNext <= '.') || (afterNext >= '0' && afterNext <= '\uFFFF')))
                    {
                        inComment = true;
                    }
                }
                else if ((next >= 0 && next <= ')') || (next >= '+' && next <= '\uFFFF'))
                {
                    inComment = true;
                }
                if (!inComment)
                {
                    break;
                }

                bool nested;
                int first = input.LA(1);
                if (first == '/')
                {
                    int second = input.LA(2);
                    if (second == '*')
                    {
                        nested = true;
                    }
                    else if ((second >= 0 && second <= ')') || (second >= '+' && second <= '\uFFFF'))
                    {
                        nested = false;
                    }
                    else
                    {
                        // Reached when a `'/'` is the last character before end of input, since
                        // the range test excludes negative values. While backtracking this fails
                        // quietly; otherwise it throws.
                        if (state.backtracking > 0) { state.failed = true; return; }
                        throw new NoViableAltException("", 2, 1, input);
                    }
                }
                else if ((first >= 0 && first <= '.') || (first >= '0' && first <= '\uFFFF'))
                {
                    nested = false;
                }
                else
                {
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new NoViableAltException("", 2, 0, input);
                }

                if (nested)
                {
                    // The recursive call fully matches the inner comment and, when not
                    // backtracking, registers it as its own comment item. This happens before the
                    // outer comment's item is created, so inner items come first. It also
                    // overwrites `state.type` and `state.channel`, which the outer rule writes
                    // again on return.
                    mMultiLineComment(); if (state.failed) return;
                }
                else
                {
                    MatchAny(); if (state.failed) return;
                }
            }
            // End of input inside the body also leaves the loop, so an unterminated comment fails
            // here rather than inside the loop.
            Match("*/"); if (state.failed) return;
        }

        /// <summary>
        /// Emits a hidden `SingleLineComment` token. It also reports the comment's span and
        /// position through `CreateCommentItem`.
        /// </summary>
        [GrammarRule("SingleLineComment")]
        private void mSingleLineComment()
        {
            int _type = SingleLineComment;
            int _channel = TokenChannels.Default;
            CommonToken commentToken = null;
            // Start index, line and column are captured before `mSLComment` consumes anything,
            // because afterwards they describe the end of the comment.
            int commentStart = CharIndex;
            int commentStartLine = Line;
            int commentStartCharPos = CharPositionInLine;
            mSLComment(); if (state.failed) return;
            // The stop index is inclusive, hence `CharIndex - 1`. Example: a comment `"-- ab"`
            // starting at index 10 leaves `CharIndex` at 15, giving the range 10..14. The type is
            // `Invalid` because this token only carries the span. The constructor takes only the
            // range, so line and column are copied in afterwards.
            commentToken = new CommonToken(input, TokenTypes.Invalid, TokenChannels.Default, commentStart, CharIndex - 1);
            commentToken.Line = commentStartLine;
            commentToken.CharPositionInLine = commentStartCharPos;
            // The span token is built even while backtracking, but it is handed on only outside
            // backtracking, so speculative passes do not register the same comment twice.
            if (state.backtracking == 0)
            {
                _channel = TokenChannels.Hidden;
                CreateCommentItem(commentToken);
            }
            state.type = _type;
            state.channel = _channel;
        }

        /// <summary>
        /// Same capture-then-report sequence as `mSingleLineComment`, wrapped around the
        /// nesting-aware `mMLComment`. A comment that holds nested comments produces one item per
        /// level.
        /// </summary>
        [GrammarRule("MultiLineComment")]
        private void mMultiLineComment()
        {
            int _type = MultiLineComment;
            int _channel = TokenChannels.Default;
            CommonToken commentToken = null;
            int commentStart = CharIndex;
            int commentStartLine = Line;
            int commentStartCharPos = CharPositionInLine;
            mMLComment(); if (state.failed) return;
            commentToken = new CommonToken(input, TokenTypes.Invalid, TokenChannels.Default, commentStart, CharIndex - 1);
            commentToken.Line = commentStartLine;
            commentToken.CharPositionInLine = commentStartCharPos;
            if (state.backtracking == 0)
            {
                _channel = TokenChannels.Hidden;
                CreateCommentItem(commentToken);
            }
            state.type = _type;
            state.channel = _channel;
        }

        /// <summary>
        /// Helper rule with no token type: consumes one identifier character, otherwise reports a
        /// mismatch the same way `mWhitespace` does.
        /// </summary>
        [GrammarRule("Letter")]
        private void mLetter()
        {
            int next = input.LA(1);
            if ((next >= '#' && next <= '$') || (next >= '@' && next <= 'Z') || next == '_' || (next >= 'a' && next <= 'z') || (next >= '\u0080' && next <= '\uFFFE'))
            {
                input.Consume();
                state.failed = false;
            }
            else
            {
                if (state.backtracking > 0) { state.failed = true; return; }
                MismatchedSetException mse = new MismatchedSetException(null, input);
                Recover(mse);
                throw mse;
            }
        }

        /// <summary>
        /// Helper rule with no token type: consumes exactly one ASCII digit `'0'..'9'` or fails.
        /// </summary>
        [GrammarRule("Digit")]
        private void mDigit()
        {
            int next = input.LA(1);
            if (next >= '0' && next <= '9')
            {
                input.Consume();
                state.failed = false;
            }
            else
            {
                if (state.backtracking > 0) { state.failed = true; return; }
                MismatchedSetException mse = new MismatchedSetException(null, input);
                Recover(mse);
                throw mse;
            }
        }

        /// <summary>
        /// Matches an exponent suffix: `mE`, then an optional sign, then one or more digits.
        /// Example: `"E-12"` is consumed whole, while `"e+"` fails because no digit follows the
        /// sign.
        /// </summary>
        [GrammarRule("Exponent")]
        private void mExponent()
        {
            mE(); if (state.failed) return;
            // The sign is optional; anything else is left for the digit loop, which then requires
            // at least one digit.
            int sign = input.LA(1);
            if (sign == '+' || sign == '-')
            {
                input.Consume();
                state.failed = false;
            }
            int digitCount = 0;
            while (true)
            {
                int next = input.LA(1);
                if (next >= '0' && next <= '9')
                {
                    input.Consume();
                    state.failed = false;
                    digitCount++;
                    continue;
                }
                // The loop exits normally only after at least one digit. With zero digits it
                // fails, quietly if backtracking and by `EarlyExitException` otherwise.
                if (digitCount >= 1) break;
                if (state.backtracking > 0) { state.failed = true; return; }
                throw new EarlyExitException(5, input);
            }
        }

        /// <summary>
        /// Recognizes numeric literals and retypes the token as `Real`, `Integer`, `HexLiteral` or
        /// `DOT` depending on the shape consumed. While backtracking the retyping actions are
        /// skipped, so the published type stays `Number` in every alternative.
        /// </summary>
        [GrammarRule("Number")]
        private void mNumber()
        {
            int _type = Number;
            int _channel = TokenChannels.Default;
            // `dfa15` chooses among the four alternatives from lookahead: 1 is digits followed by
            // a fraction or exponent, 2 starts with `'.'`, 3 is digits only, and 4 starts with
            // `"0x"`.
            int alt = dfa15.Predict(input);
            switch (alt)
            {
            // Alternative 1 needs one or more leading digits, then either `'.'` or an exponent.
            // Examples: `"12.5e3"`, `"12."` and `"12e5"` all become `Real`.
            case 1:
                {
                    int digitCount = 0;
                    while (true)
                    {
                        int next = input.LA(1);
                        if (next >= '0' && next <= '9')
                        {
                            input.Consume();
                            state.failed = false;
                            digitCount++;
                            continue;
                        }
                        if (digitCount >= 1) break;
                        if (state.backtracking > 0) { state.failed = true; return; }
                        throw new EarlyExitException(6, input);
                    }

                    bool hasFraction;
                    int afterDigits = input.LA(1);
                    // After the digits, exactly one of `'.'`, `'E'` or `'e'` must follow; any
                    // other character is a no-viable-alternative error in this alternative.
                    if (afterDigits == '.')
                    {
                        hasFraction = true;
                    }
                    else if (afterDigits == 'E' || afterDigits == 'e')
                    {
                        hasFraction = false;
                    }
                    else
                    {
                        if (state.backtracking > 0) { state.failed = true; return; }
                        throw new NoViableAltException("", 9, 0, input);
                    }

                    if (hasFraction)
                    {
                        Match('.'); if (state.failed) return;
                        // The fraction digits are zero or more, so `"12."` with nothing after the
                        // dot still completes as a `Real`.
                        while (true)
                        {
                            int next = input.LA(1);
                            if (next >= '0' && next <= '9')
                            {
                                input.Consume();
                                state.failed = false;
                                continue;
                            }
                            break;
                        }
                        // The exponent is optional after a fraction but mandatory on the
                        // `hasFraction == false` path. There the lookahead has already seen `'E'`
                        // or `'e'`, and `mExponent` then demands digits.
                        int exponentMark = input.LA(1);
                        if (exponentMark == 'E' || exponentMark == 'e')
                        {
                            mExponent(); if (state.failed) return;
                        }
                    }
                    else
                    {
                        mExponent(); if (state.failed) return;
                    }

                    // Both the fraction and exponent forms of alternative 1 end as `Real`.
                    if (state.backtracking == 0)
                    {
                        _type = Real;
                    }
                }
                break;
            // Alternative 2 starts at `'.'`. A bare dot keeps the type `DOT`, while `".5"` or
            // `".5e-2"` is upgraded to `Real` below.
            case 2:
                {
                    Match('.'); if (state.failed) return;
                    // `DOT` is assigned before looking further, so if no digit follows, the
                    // consumed `'.'` alone is published as a `DOT` token.
                    if (state.backtracking == 0)
                    {
                        _type = DOT;
                    }
                    int first = input.LA(1);
                    // Fraction digits are entered only when a digit is actually present, so `"."`
                    // followed by a letter stops after the dot.
                    if (first >= '0' && first <= '9')
                    {
                        int digitCount = 0;
                        while (true)
                        {
                            int next = input.LA(1);
                            if (next >= '0' && next <= '9')
                            {
                                input.Consume();
                                state.failed = false;
                                digitCount++;
                                continue;
                            }
                            if (digitCount >= 1) break;
                            if (state.backtracking > 0) { state.failed = true; return; }
                            throw new EarlyExitException(10, input);
                        }
                        int exponentMark = input.LA(1);
                        if (exponentMark == 'E' || exponentMark == 'e')
                        {
                            mExponent(); if (state.failed) return;
                        }
                        if (state.backtracking == 0)
                        {
                            _type = Real;
                        }
                    }
                }
                break;
            // Alternative 3 is one or more digits with no fraction or exponent. Example: `"42"`
            // becomes `Integer`.
            case 3:
                {
                    int digitCount = 0;
                    while (true)
                    {
                        int next = input.LA(1);
                        if (next >= '0' && next <= '9')
                        {
                            input.Consume();
                            state.failed = false;
                            digitCount++;
                            continue;
                        }
                        if (digitCount >= 1) break;
                        if (state.backtracking > 0) { state.failed = true; return; }
                        throw new EarlyExitException(13, input);
                    }
                    if (state.backtracking == 0)
                    {
                        _type = Integer;
                    }
                }
                break;
            // Alternative 4 is a hexadecimal literal.
            case 4:
                {
                    // The prefix is matched as a lowercase `"0x"` compared character by character.
                    Match("0x"); if (state.failed) return;
                    while (true)
                    {
                        int next = input.LA(1);
                        // Zero or more hex digits of either case follow, so `"0x"` alone is still
                        // a `HexLiteral` and `"0xFF"` consumes all four characters.
                        if ((next >= '0' && next <= '9') || (next >= 'A' && next <= 'F') || (next >= 'a' && next <= 'f'))
                        {
                            input.Consume();
                            state.failed = false;
                            continue;
                        }
                        break;
                    }
                    if (state.backtracking == 0)
                    {
                        _type = HexLiteral;
                    }
                }
                break;
            }
            // Publishes the type chosen by the alternative that ran. The channel is the default in
            // every case, so numbers are never hidden.
            state.type = _type;
            state.channel = _channel;
        }
    }
}
