using System;
using Antlr.Runtime;
using Stack=System.Collections.Generic.Stack<object>;
using IList=System.Collections.IList;
using ArrayList=System.Collections.ArrayList;
using Talmerex.VisualExpert.Common;
using System.Text;


using System.Collections.Generic;
using System.Linq;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "3.4")]
[System.CLSCompliant(false)]
public class CSharpCommentsLexer : BaseLexer
{
    public const int EOF=-1;
    public const int Character_literal = 4;
    public const int DOC_LINE_COMMENT = 5;
    public const int DOC_LINE_COMMENTS = 6;
    public const int EscapeSequence = 7;
    public const int HEX_DIGIT = 8;
    public const int ML_COMMENT = 9;
    public const int ML_COMMENTS = 10;
    public const int OTHERS = 11;
    public const int SLSTARTER = 12;
    public const int SPACE_DOC_LINE_COMMENT = 13;
    public const int SPACE_ML_COMMENT = 14;
    public const int STRINGLITERAL = 15;
    public const int TS = 16;
    public const int Verbatim_string_literal = 17;
    public const int Verbatim_string_literal_character = 18;
    public const int WS = 19;

    public override string GrammarFileName => "E:\\Projects\\Sonata\\SVN\\2012\\Sonata\\ParserV3\\Grammar\\CSharpComments\\CSharpComments.g";

    public CSharpCommentsLexer() 
    {
    }    
    public CSharpCommentsLexer(ICharStream input)
		: this(input, new RecognizerSharedState()) 
    {
    }
    public CSharpCommentsLexer(ICharStream input, RecognizerSharedState state)
		: base(input, state) 
    {
    }


    // $ANTLR start "SPACE_DOC_LINE_COMMENT"
    [GrammarRule("SPACE_DOC_LINE_COMMENT")]
    private void mSPACE_DOC_LINE_COMMENT()
    {
        while (true)
        {
            int alt17 = 2;
            int LA17_0 = input.LA(1);

            if ( (LA17_0 == '\t' || LA17_0 == ' ') )
            {
                alt17 = 1;
            }

            if (alt17 != 1)
                break;

            input.Consume();
            state.failed = false;
        }

        mDOC_LINE_COMMENT(); if (state.failed) return ;
    }
    // $ANTLR end "SPACE_DOC_LINE_COMMENT"

    // $ANTLR start "SPACE_ML_COMMENT"
    [GrammarRule("SPACE_ML_COMMENT")]
    private void mSPACE_ML_COMMENT()
    {
        while (true)
        {
            int alt18 = 2;
            int LA18_0 = input.LA(1);

            if ( (LA18_0 == '\t' || LA18_0 == ' ') )
            {
                alt18 = 1;
            }

            if (alt18 != 1)
                break;

            input.Consume();
            state.failed = false;
        }

        mML_COMMENT(); if (state.failed) return ;
    }
    // $ANTLR end "SPACE_ML_COMMENT"

    // $ANTLR start "TS"
    [GrammarRule("TS")]
    private void mTS()
    {
        if ( input.LA(1) == '\t' || input.LA(1) == ' ' ) 
        {
            input.Consume();
            state.failed = false;
        }
        else 
        {
            if ( state.backtracking > 0 ) { state.failed = true; return ;}
            MismatchedSetException mse = new MismatchedSetException(null,input);
            Recover(mse);
            throw mse;
        }
    }
    // $ANTLR end "TS"

    // $ANTLR start "SLSTARTER"
    [GrammarRule("SLSTARTER")]
    private void mSLSTARTER()
    {
        int alt19 = 2;
        int LA19_0 = input.LA(1);

        if ( (LA19_0 == '/') )
        {
            int LA19_1 = input.LA(2);

            if ( (LA19_1 == '/') )
            {
                int LA19_2 = input.LA(3);

                if ( (LA19_2 == '/') )
                {
                    alt19 = 2;
                }
                else
                {
                    alt19 = 1;}
            }
            else
            {
                if ( state.backtracking > 0 ) { state.failed = true; return ;}
                NoViableAltException nvae =
                    new NoViableAltException("", 3, 1, input);

                throw nvae;
            }
        }
        else
        {
            if ( state.backtracking > 0 ) { state.failed = true; return ;}
            NoViableAltException nvae =
                new NoViableAltException("", 3, 0, input);

            throw nvae;
        }

        switch (alt19) 
        {
            case 1 :
                Match("//"); if (state.failed) return ;
                break;
            case 2 :
                Match("///"); if (state.failed) return ;
                break;
        }
    }
    // $ANTLR end "SLSTARTER"

    // $ANTLR start "DOC_LINE_COMMENT"
    [GrammarRule("DOC_LINE_COMMENT")]
    private void mDOC_LINE_COMMENT()
    {
        mSLSTARTER(); if (state.failed) return ;

        while (true)
        {
            int alt20 = 2;
            int LA20_0 = input.LA(1);

            if ( ((LA20_0 >= '\u0000' && LA20_0 <= '\t') || (LA20_0 >= '\u000B' && LA20_0 <= '\f') || (LA20_0 >= '\u000E' && LA20_0 <= '\uFFFF')) )
            {
                alt20 = 1;
            }

            if (alt20 != 1)
                break;

            input.Consume();
            state.failed = false;
        }

        int cnt21 = 0;
        while (true)
        {
            int alt21 = 2;
            int LA21_0 = input.LA(1);

            if ( (LA21_0 == '\n' || LA21_0 == '\r') )
            {
                alt21 = 1;
            }

            if (alt21 != 1)
            {
                if ( cnt21 >= 1 ) break;
                if ( state.backtracking > 0 ) { state.failed = true; return ;}
                EarlyExitException eee21 =
                    new EarlyExitException(5, input);
                throw eee21;
            }

            input.Consume();
            state.failed = false;
            cnt21++;
        }
    }
    // $ANTLR end "DOC_LINE_COMMENT"

    // $ANTLR start "ML_COMMENT"
    [GrammarRule("ML_COMMENT")]
    private void mML_COMMENT()
    {
        Match("/*"); if (state.failed) return ;

        while (true)
        {
            int alt22 = 2;
            int LA22_0 = input.LA(1);

            if ( (LA22_0 == '*') )
            {
                int LA22_1 = input.LA(2);

                if ( (LA22_1 == '/') )
                {
                    alt22 = 2;
                }
                else if ( ((LA22_1 >= '\u0000' && LA22_1 <= '.') || (LA22_1 >= '0' && LA22_1 <= '\uFFFF')) )
                {
                    alt22 = 1;
                }
            }
            else if ( ((LA22_0 >= '\u0000' && LA22_0 <= ')') || (LA22_0 >= '+' && LA22_0 <= '\uFFFF')) )
            {
                alt22 = 1;
            }

            if (alt22 != 1)
                break;

            MatchAny(); if (state.failed) return ;
        }

        Match("*/"); if (state.failed) return ;
    }
    // $ANTLR end "ML_COMMENT"

    // $ANTLR start "DOC_LINE_COMMENTS"
    [GrammarRule("DOC_LINE_COMMENTS")]
    private void mDOC_LINE_COMMENTS()
    {
        int _type = DOC_LINE_COMMENTS;
        int _channel = TokenChannels.Default;

        mDOC_LINE_COMMENT(); if (state.failed) return ;

        while (true)
        {
            int alt23 = 2;
            int LA23_0 = input.LA(1);

            if ( ((LA23_0 == '\t' || LA23_0 == ' ') && (EvaluatePredicate(synpred1_CSharpComments_fragment)))  )
            {
                alt23 = 1;
            }
            else if ( (LA23_0 == '/') && (EvaluatePredicate(synpred1_CSharpComments_fragment)))
            {
                alt23 = 1;
            }

            if (alt23 != 1)
                break;

            mSPACE_DOC_LINE_COMMENT(); if (state.failed) return ;
        }

        state.type = _type;
        state.channel = _channel;
    }
    // $ANTLR end "DOC_LINE_COMMENTS"

    // $ANTLR start "ML_COMMENTS"
    [GrammarRule("ML_COMMENTS")]
    private void mML_COMMENTS()
    {
        int _type = ML_COMMENTS;
        int _channel = TokenChannels.Default;

        mML_COMMENT(); if (state.failed) return ;

        while (true)
        {
            int alt24 = 2;
            int LA24_0 = input.LA(1);

            if ( ((LA24_0 == '\t' || LA24_0 == ' ') && (EvaluatePredicate(synpred2_CSharpComments_fragment)))  )
            {
                alt24 = 1;
            }
            else if ( (LA24_0 == '/') && (EvaluatePredicate(synpred2_CSharpComments_fragment)))
            {
                alt24 = 1;
            }

            if (alt24 != 1)
                break;

            mSPACE_ML_COMMENT(); if (state.failed) return ;
        }

        state.type = _type;
        state.channel = _channel;
    }
    // $ANTLR end "ML_COMMENTS"

    // $ANTLR start "STRINGLITERAL"
    [GrammarRule("STRINGLITERAL")]
    private void mSTRINGLITERAL()
    {
        int _type = STRINGLITERAL;
        int _channel = TokenChannels.Default;

        Match('\"'); if (state.failed) return ;

        while (true)
        {
            int alt25 = 3;
            int LA25_0 = input.LA(1);

            if ( (LA25_0 == '\\') )
            {
                alt25 = 1;
            }
            else if ( ((LA25_0 >= '\u0000' && LA25_0 <= '!') || (LA25_0 >= '#' && LA25_0 <= '[') || (LA25_0 >= ']' && LA25_0 <= '\uFFFF')) )
            {
                alt25 = 2;
            }

            if (alt25 == 3)
                break;

            switch (alt25) 
            {
                case 1 :
                    mEscapeSequence(); if (state.failed) return ;
                    break;
                case 2 :
                    input.Consume();
                    state.failed = false;
                    break;
            }
        }

        Match('\"'); if (state.failed) return ;

        if (state.backtracking == 0)
        {
            _channel = TokenChannels.Hidden;
        }

        state.type = _type;
        state.channel = _channel;
    }
    // $ANTLR end "STRINGLITERAL"

    // $ANTLR start "Verbatim_string_literal"
    [GrammarRule("Verbatim_string_literal")]
    private void mVerbatim_string_literal()
    {
        int _type = Verbatim_string_literal;
        int _channel = TokenChannels.Default;

        Match('@'); if (state.failed) return ;
        Match('\"'); if (state.failed) return ;

        while (true)
        {
            int alt26 = 2;
            int LA26_0 = input.LA(1);

            if ( (LA26_0 == '\"') )
            {
                int LA26_1 = input.LA(2);

                if ( (LA26_1 == '\"') )
                {
                    alt26 = 1;
                }
            }
            else if ( ((LA26_0 >= '\u0000' && LA26_0 <= '!') || (LA26_0 >= '#' && LA26_0 <= '\uFFFF')) )
            {
                alt26 = 1;
            }

            if (alt26 != 1)
                break;

            mVerbatim_string_literal_character(); if (state.failed) return ;
        }

        Match('\"'); if (state.failed) return ;

        if (state.backtracking == 0)
        {
            _channel = TokenChannels.Hidden;
        }

        state.type = _type;
        state.channel = _channel;
    }
    // $ANTLR end "Verbatim_string_literal"

    // $ANTLR start "Verbatim_string_literal_character"
    [GrammarRule("Verbatim_string_literal_character")]
    private void mVerbatim_string_literal_character()
    {
        int alt27 = 2;
        int LA27_0 = input.LA(1);

        if ( (LA27_0 == '\"') )
        {
            alt27 = 1;
        }
        else if ( ((LA27_0 >= '\u0000' && LA27_0 <= '!') || (LA27_0 >= '#' && LA27_0 <= '\uFFFF')) )
        {
            alt27 = 2;
        }
        else 
        {
            if ( state.backtracking > 0 ) { state.failed = true; return ;}
            NoViableAltException nvae =
                new NoViableAltException("", 11, 0, input);

            throw nvae;
        }

        switch (alt27) 
        {
            case 1 :
                Match('\"'); if (state.failed) return ;
                Match('\"'); if (state.failed) return ;
                break;
            case 2 :
                input.Consume();
                state.failed = false;
                break;
        }
    }
    // $ANTLR end "Verbatim_string_literal_character"

    // $ANTLR start "Character_literal"
    [GrammarRule("Character_literal")]
    private void mCharacter_literal()
    {
        int _type = Character_literal;
        int _channel = TokenChannels.Default;

        Match('\''); if (state.failed) return ;

        int alt28 = 4;
        int LA28_0 = input.LA(1);

        if ( (LA28_0 == '\\') )
        {
            alt28 = 1;
        }
        else if ( (LA28_0 >= '\u0000' && LA28_0 <= '\t') || (LA28_0 >= '\u000B' && LA28_0 <= '\f') || (LA28_0 >= '\u000E' && LA28_0 <= '&') || (LA28_0 >= '(' && LA28_0 <= '[') || (LA28_0 >= ']' && LA28_0 <= '\uFFFF') )
        {
            int LA28_1 = input.LA(2);

            if ( (LA28_1 >= '\u0000' && LA28_1 <= '\t') || (LA28_1 >= '\u000B' && LA28_1 <= '\f') || (LA28_1 >= '\u000E' && LA28_1 <= '&') || (LA28_1 >= '(' && LA28_1 <= '[') || (LA28_1 >= ']' && LA28_1 <= '\uFFFF') )
            {
                int LA28_2 = input.LA(3);

                if ( (LA28_2 >= '\u0000' && LA28_2 <= '\t') || (LA28_2 >= '\u000B' && LA28_2 <= '\f') || (LA28_2 >= '\u000E' && LA28_2 <= '&') || (LA28_2 >= '(' && LA28_2 <= '[') || (LA28_2 >= ']' && LA28_2 <= '\uFFFF') )
                {
                    alt28 = 4;
                }
                else if ( (LA28_2 == '\'') )
                {
                    alt28 = 3;
                }
                else
                {
                    if ( state.backtracking > 0 ) { state.failed = true; return ;}
                    NoViableAltException nvae =
                        new NoViableAltException("", 12, 3, input);

                    throw nvae;
                }
            }
            else if ( (LA28_1 == '\'') )
            {
                alt28 = 2;
            }
            else
            {
                if ( state.backtracking > 0 ) { state.failed = true; return ;}
                NoViableAltException nvae =
                    new NoViableAltException("", 12, 2, input);

                throw nvae;
            }
        }
        else
        {
            if ( state.backtracking > 0 ) { state.failed = true; return ;}
            NoViableAltException nvae =
                new NoViableAltException("", 12, 0, input);

            throw nvae;
        }

        switch (alt28) 
        {
            case 1 :
                mEscapeSequence(); if (state.failed) return ;
                break;
            case 2 :
                input.Consume();
                state.failed = false;
                break;
            case 3 :
                input.Consume();
                state.failed = false;
                input.Consume();
                state.failed = false;
                break;
            case 4 :
                input.Consume();
                state.failed = false;
                input.Consume();
                state.failed = false;
                input.Consume();
                state.failed = false;
                break;
        }

        Match('\''); if (state.failed) return ;

        if (state.backtracking == 0)
        {
            _channel = TokenChannels.Hidden;
        }

        state.type = _type;
        state.channel = _channel;
    }
    // $ANTLR end "Character_literal"

    // $ANTLR start "EscapeSequence"
    [GrammarRule("EscapeSequence")]
    private void mEscapeSequence()
    {
        Match('\\'); if (state.failed) return ;

        int alt33 = 19;
        switch (input.LA(1)) 
        {
            case 'b':
                alt33 = 1;
                break;
            case 't':
                alt33 = 2;
                break;
            case 'n':
                alt33 = 3;
                break;
            case 'f':
                alt33 = 4;
                break;
            case 'r':
                alt33 = 5;
                break;
            case 'v':
                alt33 = 6;
                break;
            case 'a':
                alt33 = 7;
                break;
            case '\"':
                alt33 = 8;
                break;
            case '\'':
                alt33 = 9;
                break;
            case '\\':
                alt33 = 10;
                break;
            case '0':
            case '1':
            case '2':
            case '3':
                {
                    int LA33_1 = input.LA(2);

                    if ( (LA33_1 >= '0' && LA33_1 <= '7') )
                    {
                        int LA33_2 = input.LA(3);

                        if ( (LA33_2 >= '0' && LA33_2 <= '7') )
                        {
                            alt33 = 11;
                        }
                        else
                        {
                            alt33 = 12;
                        }
                    }
                    else
                    {
                        alt33 = 13;
                    }
                }
                break;
            case '4':
            case '5':
            case '6':
            case '7':
                {
                    int LA33_3 = input.LA(2);

                    if ( (LA33_3 >= '0' && LA33_3 <= '7') )
                    {
                        alt33 = 12;
                    }
                    else
                    {
                        alt33 = 13;
                    }
                }
                break;
            case 'x':
                {
                    int LA33_4 = input.LA(2);

                    if ( (LA33_4 >= '0' && LA33_4 <= '9') || (LA33_4 >= 'A' && LA33_4 <= 'F') || (LA33_4 >= 'a' && LA33_4 <= 'f') )
                    {
                        int LA33_5 = input.LA(3);

                        if ( (LA33_5 >= '0' && LA33_5 <= '9') || (LA33_5 >= 'A' && LA33_5 <= 'F') || (LA33_5 >= 'a' && LA33_5 <= 'f') )
                        {
                            int LA33_6 = input.LA(4);

                            if ( (LA33_6 >= '0' && LA33_6 <= '9') || (LA33_6 >= 'A' && LA33_6 <= 'F') || (LA33_6 >= 'a' && LA33_6 <= 'f') )
                            {
                                int LA33_7 = input.LA(5);

                                if ( (LA33_7 >= '0' && LA33_7 <= '9') || (LA33_7 >= 'A' && LA33_7 <= 'F') || (LA33_7 >= 'a' && LA33_7 <= 'f') )
                                {
                                    alt33 = 17;
                                }
                                else
                                {
                                    alt33 = 16;
                                }
                            }
                            else
                            {
                                alt33 = 15;
                            }
                        }
                        else
                        {
                            alt33 = 14;
                        }
                    }
                    else
                    {
                        if ( state.backtracking > 0 ) { state.failed = true; return ;}
                        NoViableAltException nvae =
                            new NoViableAltException("", 13, 13, input);

                        throw nvae;
                    }
                }
                break;
            case 'u':
                alt33 = 18;
                break;
            case 'U':
                alt33 = 19;
                break;
            default:
                {
                    if ( state.backtracking > 0 ) { state.failed = true; return ;}
                    NoViableAltException nvae =
                        new NoViableAltException("", 13, 0, input);

                    throw nvae;
                }
        }

        switch (alt33) 
        {
            case 1 :
                Match('b'); if (state.failed) return ;
                break;
            case 2 :
                Match('t'); if (state.failed) return ;
                break;
            case 3 :
                Match('n'); if (state.failed) return ;
                break;
            case 4 :
                Match('f'); if (state.failed) return ;
                break;
            case 5 :
                Match('r'); if (state.failed) return ;
                break;
            case 6 :
                Match('v'); if (state.failed) return ;
                break;
            case 7 :
                Match('a'); if (state.failed) return ;
                break;
            case 8 :
                Match('\"'); if (state.failed) return ;
                break;
            case 9 :
                Match('\''); if (state.failed) return ;
                break;
            case 10 :
                Match('\\'); if (state.failed) return ;
                break;
            case 11 :
                input.Consume();
                state.failed = false;
                input.Consume();
                state.failed = false;
                input.Consume();
                state.failed = false;
                break;
            case 12 :
                input.Consume();
                state.failed = false;
                input.Consume();
                state.failed = false;
                break;
            case 13 :
                input.Consume();
                state.failed = false;
                break;
            case 14 :
                Match('x'); if (state.failed) return ;
                mHEX_DIGIT(); if (state.failed) return ;
                break;
            case 15 :
                Match('x'); if (state.failed) return ;
                mHEX_DIGIT(); if (state.failed) return ;
                mHEX_DIGIT(); if (state.failed) return ;
                break;
            case 16 :
                Match('x'); if (state.failed) return ;
                mHEX_DIGIT(); if (state.failed) return ;
                mHEX_DIGIT(); if (state.failed) return ;
                mHEX_DIGIT(); if (state.failed) return ;
                break;
            case 17 :
                Match('x'); if (state.failed) return ;
                mHEX_DIGIT(); if (state.failed) return ;
                mHEX_DIGIT(); if (state.failed) return ;
                mHEX_DIGIT(); if (state.failed) return ;
                mHEX_DIGIT(); if (state.failed) return ;
                break;
            case 18 :
                Match('u'); if (state.failed) return ;
                mHEX_DIGIT(); if (state.failed) return ;
                mHEX_DIGIT(); if (state.failed) return ;
                mHEX_DIGIT(); if (state.failed) return ;
                mHEX_DIGIT(); if (state.failed) return ;
                break;
            case 19 :
                Match('U'); if (state.failed) return ;
                mHEX_DIGIT(); if (state.failed) return ;
                mHEX_DIGIT(); if (state.failed) return ;
                mHEX_DIGIT(); if (state.failed) return ;
                mHEX_DIGIT(); if (state.failed) return ;
                mHEX_DIGIT(); if (state.failed) return ;
                mHEX_DIGIT(); if (state.failed) return ;
                mHEX_DIGIT(); if (state.failed) return ;
                mHEX_DIGIT(); if (state.failed) return ;
                break;
        }
    }
    // $ANTLR end "EscapeSequence"

    // $ANTLR start "HEX_DIGIT"
    [GrammarRule("HEX_DIGIT")]
    private void mHEX_DIGIT()
    {
        if ( (input.LA(1) >= '0' && input.LA(1) <= '9') || (input.LA(1) >= 'A' && input.LA(1) <= 'F') || (input.LA(1) >= 'a' && input.LA(1) <= 'f') ) 
        {
            input.Consume();
            state.failed = false;
        }
        else 
        {
            if ( state.backtracking > 0 ) { state.failed = true; return ;}
            MismatchedSetException mse = new MismatchedSetException(null,input);
            Recover(mse);
            throw mse;
        }
    }
    // $ANTLR end "HEX_DIGIT"

    // $ANTLR start "WS"
    [GrammarRule("WS")]
    private void mWS()
    {
        int _type = WS;
        int _channel = TokenChannels.Default;

        if ( (input.LA(1) >= '\t' && input.LA(1) <= '\n') || input.LA(1) == '\r' || input.LA(1) == ' ' ) 
        {
            input.Consume();
            state.failed = false;
        }
        else 
        {
            if ( state.backtracking > 0 ) { state.failed = true; return ;}
            MismatchedSetException mse = new MismatchedSetException(null,input);
            Recover(mse);
            throw mse;
        }

        if (state.backtracking == 0)
        {
            _channel = TokenChannels.Hidden;
        }

        state.type = _type;
        state.channel = _channel;
    }
    // $ANTLR end "WS"

    // $ANTLR start "OTHERS"
    [GrammarRule("OTHERS")]
    private void mOTHERS()
    {
        int _type = OTHERS;
        int _channel = TokenChannels.Default;

        MatchAny(); if (state.failed) return ;

        if (state.backtracking == 0)
        {
            _channel = TokenChannels.Hidden;
        }

        state.type = _type;
        state.channel = _channel;
    }
    // $ANTLR end "OTHERS"

    // $ANTLR start "Tokens"
    public override void mTokens()
    {
        int alt34 = 7;
        int LA34_0 = input.LA(1);

        if ( (LA34_0 == '/') )
        {
            switch (input.LA(2)) 
            {
                case '/':
                    alt34 = 1;
                    break;
                case '*':
                    alt34 = 2;
                    break;
                default:
                    alt34 = 7;
                    break;
            }
        }
        else if ( (LA34_0 == '\"') )
        {
            int LA34_2 = input.LA(2);

            if ( ((LA34_2 >= '\u0000' && LA34_2 <= '\uFFFF')) )
            {
                alt34 = 3;
            }
            else
            {
                alt34 = 7;}
        }
        else if ( (LA34_0 == '@') )
        {
            int LA34_3 = input.LA(2);

            if ( (LA34_3 == '\"') )
            {
                alt34 = 4;
            }
            else
            {
                alt34 = 7;}
        }
        else if ( (LA34_0 == '\'') )
        {
            int LA34_4 = input.LA(2);

            if ( (LA34_4 >= '\u0000' && LA34_4 <= '\t') || (LA34_4 >= '\u000B' && LA34_4 <= '\f') || (LA34_4 >= '\u000E' && LA34_4 <= '&') || (LA34_4 >= '(' && LA34_4 <= '\uFFFF') )
            {
                alt34 = 5;
            }
            else
            {
                alt34 = 7;}
        }
        else if ( (LA34_0 >= '\t' && LA34_0 <= '\n') || LA34_0 == '\r' || LA34_0 == ' ' )
        {
            alt34 = 6;
        }
        else if ( (LA34_0 >= '\u0000' && LA34_0 <= '\b') || (LA34_0 >= '\u000B' && LA34_0 <= '\f') || (LA34_0 >= '\u000E' && LA34_0 <= '\u001F') || LA34_0 == '!' || (LA34_0 >= '#' && LA34_0 <= '&') || (LA34_0 >= '(' && LA34_0 <= '.') || (LA34_0 >= '0' && LA34_0 <= '?') || (LA34_0 >= 'A' && LA34_0 <= '\uFFFF') )
        {
            alt34 = 7;
        }
        else
        {
            if ( state.backtracking > 0 ) {state.failed = true; return ;}
            NoViableAltException nvae =
                new NoViableAltException("", 14, 0, input);

            throw nvae;
        }

        switch ( alt34 ) 
        {
            case 1 :
                mDOC_LINE_COMMENTS(); if (state.failed) return ;
                break;
            case 2 :
                mML_COMMENTS(); if (state.failed) return ;
                break;
            case 3 :
                mSTRINGLITERAL(); if (state.failed) return ;
                break;
            case 4 :
                mVerbatim_string_literal(); if (state.failed) return ;
                break;
            case 5 :
                mCharacter_literal(); if (state.failed) return ;
                break;
            case 6 :
                mWS(); if (state.failed) return ;
                break;
            case 7 :
                mOTHERS(); if (state.failed) return ;
                break;
        }
    }
    // $ANTLR end "Tokens"

    // $ANTLR start synpred1_CSharpComments
    public void synpred1_CSharpComments_fragment()
    {
        mSPACE_DOC_LINE_COMMENT(); if (state.failed) return ;
    }
    // $ANTLR end synpred1_CSharpComments

    // $ANTLR start synpred2_CSharpComments
    public void synpred2_CSharpComments_fragment()
    {
        mSPACE_ML_COMMENT(); if (state.failed) return ;
    }
    // $ANTLR end synpred2_CSharpComments

    #region DFA

    protected override void InitDFAs()
    {
        base.InitDFAs();
    }

    private bool EvaluatePredicate(System.Action fragment)
    {
	   	bool success = false;
	   
   		state.backtracking++;
        int start = input.Mark();
        try {
        	fragment();
        }
        catch ( RecognitionException re )
        {
        	System.Console.Error.WriteLine("impossible: "+re);
        }
        success = !state.failed;
        input.Rewind(start);
        state.backtracking--;
        state.failed = false;
        return success;
    }

	#endregion DFA

    public CSharpCommentsLexer(ICharStream input, IVEProvider engine) 
            : base(input, new RecognizerSharedState(), engine) 
    {
    }

    public override string GetMessage(string msg)
    {
        StringBuilder sb = new StringBuilder();
        sb.Append("CSharpComments Lexer: ");
        if (Source != null)
        {
            sb.Append(Source.ToString());
            sb.Append(":::");
        }
        sb.AppendLine(msg);
        sb.AppendLine();
        sb.AppendLine();
        return sb.ToString();
    }
}
}
