namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    #pragma warning disable 168, 219
    #pragma warning disable 162

    using System;
using System.Linq;
using System.Text;
using Antlr.Runtime;


using Talmerex.VisualExpert.Common;


    [System.CodeDom.Compiler.GeneratedCode("ANTLR", "3.4")]
    [System.CLSCompliant(false)]
    public partial class DWSQLLexer : BaseLexer
    {
        #region DFA

        DFA6 dfa6;
        DFA16 dfa16;

        protected override void InitDFAs()
        {
            base.InitDFAs();
            this.dfa6 = new DFA6(this, SpecialStateTransition6);
            this.dfa16 = new DFA16(this);
        }

        class DFA6 : DFA
        {

            const string DFA6_eotS =
                "\x7\uffff";
            const string DFA6_eofS =
                "\x7\uffff";
            const string DFA6_minS =
                "\x1\x2e\x1\x0\x1\x30\x4\x0";
            const string DFA6_maxS =
                "\x1\x39\x1\x0\x1\x39\x4\x0";
            const string DFA6_acceptS =
                "\x3\uffff\x1\x3\x1\uffff\x1\x1\x1\x2";
            const string DFA6_specialS =
                "\x1\uffff\x1\x0\x2\uffff\x1\x1\x2\uffff}>";
            static readonly string[] DFA6_transitionS =
                {
                    "\x1\x2\x1\uffff\xa\x1",
                    "",
                    "\xa\x6",
                    "",
                    "",
                    "",
                    ""
                };

            static readonly short[] DFA6_eot = DFA.UnpackEncodedString(DFA6_eotS);
            static readonly short[] DFA6_eof = DFA.UnpackEncodedString(DFA6_eofS);
            static readonly char[] DFA6_min = DFA.UnpackEncodedStringToUnsignedChars(DFA6_minS);
            static readonly char[] DFA6_max = DFA.UnpackEncodedStringToUnsignedChars(DFA6_maxS);
            static readonly short[] DFA6_accept = DFA.UnpackEncodedString(DFA6_acceptS);
            static readonly short[] DFA6_special = DFA.UnpackEncodedString(DFA6_specialS);
            static readonly short[][] DFA6_transition;

            static DFA6()
            {
                int numStates = DFA6_transitionS.Length;
                DFA6_transition = new short[numStates][];
                for (int i=0; i < numStates; i++)
                {
                    DFA6_transition[i] = DFA.UnpackEncodedString(DFA6_transitionS[i]);
                }
            }

            public DFA6(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                this.decisionNumber = 6;
                this.eot = DFA6_eot;
                this.eof = DFA6_eof;
                this.min = DFA6_min;
                this.max = DFA6_max;
                this.accept = DFA6_accept;
                this.special = DFA6_special;
                this.transition = DFA6_transition;
            }

            public override string Description { get { return "390:9: ( ( NUM POINT NUM )=> NUM POINT NUM | POINT NUM | NUM )"; } }

            public override void Error(NoViableAltException nvae)
            {
            }
        }

        partial class DFA16 : DFA
        {

            const string DFA16_eotS =
                "\x1\uffff";
            const string DFA16_eofS =
                "\xa7\uffff";
            const string DFA16_minS =
                "";
            const string DFA16_maxS =
                "";
            const string DFA16_acceptS =
                "";
            const string DFA16_specialS =
                "\xa7\uffff}>";
            static readonly string[] DFA16_transitionS = {
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "\n ",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "\x1\x69\x1\x6a",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    ""
            };

            static readonly short[] DFA16_eot = DFA.UnpackEncodedString(DFA16_eotS);
            static readonly short[] DFA16_eof = DFA.UnpackEncodedString(DFA16_eofS);
            static readonly char[] DFA16_min = DFA.UnpackEncodedStringToUnsignedChars(DFA16_minS);
            static readonly char[] DFA16_max = DFA.UnpackEncodedStringToUnsignedChars(DFA16_maxS);
            static readonly short[] DFA16_accept = DFA.UnpackEncodedString(DFA16_acceptS);
            static readonly short[] DFA16_special = DFA.UnpackEncodedString(DFA16_specialS);
            static readonly short[][] DFA16_transition;

            static DFA16()
            {
                int numStates = DFA16_transitionS.Length;
                DFA16_transition = new short[numStates][];
                for (int i=0; i < numStates; i++)
                {
                    DFA16_transition[i] = DFA.UnpackEncodedString(DFA16_transitionS[i]);
                }
            }

            public DFA16(BaseRecognizer recognizer)
            {
                this.recognizer = recognizer;
                this.decisionNumber = 16;
                this.eot = DFA16_eot;
                this.eof = DFA16_eof;
                this.min = DFA16_min;
                this.max = DFA16_max;
                this.accept = DFA16_accept;
                this.special = DFA16_special;
                this.transition = DFA16_transition;
            }

            public override string Description { get { return "1:1: Tokens : ( PBSELECT | VERSION | TABLE | COLUMN | COMPUTE | GROUP | NAME | ALIAS | JOIN | WHERE | HAVING | EXP1 | EXP2 | LEFT | RIGHT | OP | NEST | LOGIC | OUTER1 | OUTER2 | DISTINCT | ORDER | ARG | TYPE | ASC | UNION | YES | NO | ID | UNDERSCORE | COMMA | Equals_Operator | Left_Bracket | Right_Bracket | Left_Paren | Right_Paren | SEMI | COLON | DASH | STAR | DQUOTED_STRING | QUOTED_STRING | NUMBER | DOT | Space | White_Space | COMMENT );"; } }

            public override void Error(NoViableAltException nvae)
            {
            }
        }
        #endregion DFA

        // $ANTLR start "ONE"
        [GrammarRule("ONE")]
    private void mONE()
        {
            try
            {
                Match('1'); if (state.failed) return ;

            }
            finally
            {
            }
        }

        // $ANTLR end "ONE"

        // $ANTLR start "TWO"
        [GrammarRule("TWO")]
    private void mTWO()
        {
            try
            {
                Match('2'); if (state.failed) return ;

            }
            finally
            {
            }
        }

        // $ANTLR end "TWO"

        // $ANTLR start "THREE"
        [GrammarRule("THREE")]
    private void mTHREE()
        {
            try
            {
                Match('3'); if (state.failed) return ;

            }
            finally
            {
            }
        }

        // $ANTLR end "THREE"

        // $ANTLR start "A"
        [GrammarRule("A")]
    private void mA()
        {
            try
            {
                if (input.LA(1) == Right_Paren || input.LA(1) == 'a')
                {
                    input.Consume();
                    state.failed = false;
                }
                else
                {
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    MismatchedSetException mse = new MismatchedSetException(null,input);
                    this.Recover(mse);
                    throw mse;}

            }
            finally
            {
            }
        }

        // $ANTLR end "A"

        // $ANTLR start "B"
        [GrammarRule("B")]
    private void mB()
        {
            try
            {
                if ( input.LA(1)==S||input.LA(1)=='b' )
                {
                    input.Consume();
                    state.failed = false;
                }
                else
                {
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    MismatchedSetException mse = new MismatchedSetException(null,input);
                    this.Recover(mse);
                    throw mse;}

            }
            finally
            {
            }
        }

        // $ANTLR end "B"

        // $ANTLR start "C"
        [GrammarRule("C")]
    private void mC()
        {
            try
            {
                if ( input.LA(1)==SEMI||input.LA(1)=='c' )
                {
                    input.Consume();
                    state.failed = false;
                }
                else
                {
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    MismatchedSetException mse = new MismatchedSetException(null,input);
                    this.Recover(mse);
                    throw mse;}

            }
            finally
            {
            }
        }

        // $ANTLR end "C"

        // $ANTLR start "D"
        [GrammarRule("D")]
    private void mD()
        {
            try
            {
                if ( input.LA(1)==STAR||input.LA(1)=='d' )
                {
                    input.Consume();
                    state.failed = false;
                }
                else
                {
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    MismatchedSetException mse = new MismatchedSetException(null,input);
                    this.Recover(mse);
                    throw mse;}

            }
            finally
            {
            }
        }

        // $ANTLR end "D"

        // $ANTLR start "E"
        [GrammarRule("E")]
    private void mE()
        {
            try
            {
                if ( input.LA(1)==Space||input.LA(1)=='e' )
                {
                    input.Consume();
                    state.failed = false;
                }
                else
                {
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    MismatchedSetException mse = new MismatchedSetException(null,input);
                    this.Recover(mse);
                    throw mse;}

            }
            finally
            {
            }
        }

        // $ANTLR end "E"

        // $ANTLR start "F"
        [GrammarRule("F")]
    private void mF()
        {
            try
            {
                if ( input.LA(1)==T||input.LA(1)=='f' )
                {
                    input.Consume();
                    state.failed = false;
                }
                else
                {
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    MismatchedSetException mse = new MismatchedSetException(null,input);
                    this.Recover(mse);
                    throw mse;}

            }
            finally
            {
            }
        }

        // $ANTLR end "F"

        // $ANTLR start "G"
        [GrammarRule("G")]
    private void mG()
        {
            try
            {
                if ( input.LA(1)==TABLE||input.LA(1)=='g' )
                {
                    input.Consume();
                    state.failed = false;
                }
                else
                {
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    MismatchedSetException mse = new MismatchedSetException(null,input);
                    this.Recover(mse);
                    throw mse;}

            }
            finally
            {
            }
        }

        // $ANTLR end "G"

        // $ANTLR start "H"
        [GrammarRule("H")]
    private void mH()
        {
            try
            {
                if ( input.LA(1)==THREE||input.LA(1)=='h' )
                {
                    input.Consume();
                    state.failed = false;
                }
                else
                {
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    MismatchedSetException mse = new MismatchedSetException(null,input);
                    this.Recover(mse);
                    throw mse;}

            }
            finally
            {
            }
        }

        // $ANTLR end "H"

        // $ANTLR start "I"
        [GrammarRule("I")]
    private void mI()
        {
            try
            {
                if ( input.LA(1)==TWO||input.LA(1)=='i' )
                {
                    input.Consume();
                    state.failed = false;
                }
                else
                {
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    MismatchedSetException mse = new MismatchedSetException(null,input);
                    this.Recover(mse);
                    throw mse;}

            }
            finally
            {
            }
        }

        // $ANTLR end "I"

        // $ANTLR start "J"
        [GrammarRule("J")]
    private void mJ()
        {
            try
            {
                if ( input.LA(1)==TYPE||input.LA(1)=='j' )
                {
                    input.Consume();
                    state.failed = false;
                }
                else
                {
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    MismatchedSetException mse = new MismatchedSetException(null,input);
                    this.Recover(mse);
                    throw mse;}

            }
            finally
            {
            }
        }

        // $ANTLR end "J"

        // $ANTLR start "K"
        [GrammarRule("K")]
    private void mK()
        {
            try
            {
                if ( input.LA(1)==U||input.LA(1)=='k' )
                {
                    input.Consume();
                    state.failed = false;
                }
                else
                {
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    MismatchedSetException mse = new MismatchedSetException(null,input);
                    this.Recover(mse);
                    throw mse;}

            }
            finally
            {
            }
        }

        // $ANTLR end "K"

        // $ANTLR start "L"
        [GrammarRule("L")]
    private void mL()
        {
            try
            {
                if ( input.LA(1)==UNDERSCORE||input.LA(1)=='l' )
                {
                    input.Consume();
                    state.failed = false;
                }
                else
                {
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    MismatchedSetException mse = new MismatchedSetException(null,input);
                    this.Recover(mse);
                    throw mse;}

            }
            finally
            {
            }
        }

        // $ANTLR end "L"

        // $ANTLR start "M"
        [GrammarRule("M")]
    private void mM()
        {
            try
            {
                if ( input.LA(1)==UNION||input.LA(1)=='m' )
                {
                    input.Consume();
                    state.failed = false;
                }
                else
                {
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    MismatchedSetException mse = new MismatchedSetException(null,input);
                    this.Recover(mse);
                    throw mse;}

            }
            finally
            {
            }
        }

        // $ANTLR end "M"

        // $ANTLR start "N"
        [GrammarRule("N")]
    private void mN()
        {
            try
            {
                if ( input.LA(1)==V||input.LA(1)=='n' )
                {
                    input.Consume();
                    state.failed = false;
                }
                else
                {
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    MismatchedSetException mse = new MismatchedSetException(null,input);
                    this.Recover(mse);
                    throw mse;}

            }
            finally
            {
            }
        }

        // $ANTLR end "N"

        // $ANTLR start "O"
        [GrammarRule("O")]
    private void mO()
        {
            try
            {
                if ( input.LA(1)==VERSION||input.LA(1)=='o' )
                {
                    input.Consume();
                    state.failed = false;
                }
                else
                {
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    MismatchedSetException mse = new MismatchedSetException(null,input);
                    this.Recover(mse);
                    throw mse;}

            }
            finally
            {
            }
        }

        // $ANTLR end "O"

        // $ANTLR start "P"
        [GrammarRule("P")]
    private void mP()
        {
            try
            {
                if ( input.LA(1)==W||input.LA(1)=='p' )
                {
                    input.Consume();
                    state.failed = false;
                }
                else
                {
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    MismatchedSetException mse = new MismatchedSetException(null,input);
                    this.Recover(mse);
                    throw mse;}

            }
            finally
            {
            }
        }

        // $ANTLR end "P"

        // $ANTLR start "Q"
        [GrammarRule("Q")]
    private void mQ()
        {
            try
            {
                if ( input.LA(1)==WHERE||input.LA(1)=='q' )
                {
                    input.Consume();
                    state.failed = false;
                }
                else
                {
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    MismatchedSetException mse = new MismatchedSetException(null,input);
                    this.Recover(mse);
                    throw mse;}

            }
            finally
            {
            }
        }

        // $ANTLR end "Q"

        // $ANTLR start "R"
        [GrammarRule("R")]
    private void mR()
        {
            try
            {
                if ( input.LA(1)==White_Space||input.LA(1)=='r' )
                {
                    input.Consume();
                    state.failed = false;
                }
                else
                {
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    MismatchedSetException mse = new MismatchedSetException(null,input);
                    this.Recover(mse);
                    throw mse;}

            }
            finally
            {
            }
        }

        // $ANTLR end "R"

        // $ANTLR start "S"
        [GrammarRule("S")]
    private void mS()
        {
            try
            {
                if ( input.LA(1)==X||input.LA(1)=='s' )
                {
                    input.Consume();
                    state.failed = false;
                }
                else
                {
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    MismatchedSetException mse = new MismatchedSetException(null,input);
                    this.Recover(mse);
                    throw mse;}

            }
            finally
            {
            }
        }

        // $ANTLR end "S"

        // $ANTLR start "T"
        [GrammarRule("T")]
    private void mT()
        {
            try
            {
                if ( input.LA(1)==Y||input.LA(1)=='t' )
                {
                    input.Consume();
                    state.failed = false;
                }
                else
                {
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    MismatchedSetException mse = new MismatchedSetException(null,input);
                    this.Recover(mse);
                    throw mse;}

            }
            finally
            {
            }
        }

        // $ANTLR end "T"

        // $ANTLR start "U"
        [GrammarRule("U")]
    private void mU()
        {
            try
            {
                if ( input.LA(1)==YES||input.LA(1)=='u' )
                {
                    input.Consume();
                    state.failed = false;
                }
                else
                {
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    MismatchedSetException mse = new MismatchedSetException(null,input);
                    this.Recover(mse);
                    throw mse;}

            }
            finally
            {
            }
        }

        // $ANTLR end "U"

        // $ANTLR start "V"
        [GrammarRule("V")]
    private void mV()
        {
            try
            {
                if ( input.LA(1)==Z||input.LA(1)=='v' )
                {
                    input.Consume();
                    state.failed = false;
                }
                else
                {
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    MismatchedSetException mse = new MismatchedSetException(null,input);
                    this.Recover(mse);
                    throw mse;}

            }
            finally
            {
            }
        }

        // $ANTLR end "V"

        // $ANTLR start "W"
        [GrammarRule("W")]
    private void mW()
        {
            try
            {
                if ( input.LA(1)=='W'||input.LA(1)=='w' )
                {
                    input.Consume();
                    state.failed = false;
                }
                else
                {
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    MismatchedSetException mse = new MismatchedSetException(null,input);
                    this.Recover(mse);
                    throw mse;}

            }
            finally
            {
            }
        }

        // $ANTLR end "W"

        // $ANTLR start "X"
        [GrammarRule("X")]
    private void mX()
        {
            try
            {
                if ( input.LA(1)=='X'||input.LA(1)=='x' )
                {
                    input.Consume();
                    state.failed = false;
                }
                else
                {
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    MismatchedSetException mse = new MismatchedSetException(null,input);
                    this.Recover(mse);
                    throw mse;}

            }
            finally
            {
            }
        }

        // $ANTLR end "X"

        // $ANTLR start "Y"
        [GrammarRule("Y")]
    private void mY()
        {
            try
            {
                if ( input.LA(1)=='Y'||input.LA(1)=='y' )
                {
                    input.Consume();
                    state.failed = false;
                }
                else
                {
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    MismatchedSetException mse = new MismatchedSetException(null,input);
                    this.Recover(mse);
                    throw mse;}

            }
            finally
            {
            }
        }

        // $ANTLR end "Y"

        // $ANTLR start "Z"
        [GrammarRule("Z")]
    private void mZ()
        {
            try
            {
                if ( input.LA(1)=='Z'||input.LA(1)=='z' )
                {
                    input.Consume();
                    state.failed = false;
                }
                else
                {
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    MismatchedSetException mse = new MismatchedSetException(null,input);
                    this.Recover(mse);
                    throw mse;}

            }
            finally
            {
            }
        }

        // $ANTLR end "Z"

        // $ANTLR start "PBSELECT"
        [GrammarRule("PBSELECT")]
    private void mPBSELECT()
        {
            try
            {
                int _type = PBSELECT;
                int _channel = TokenChannels.Default;
                {
                    mP(); if (state.failed) return ;

                    mB(); if (state.failed) return ;

                    mS(); if (state.failed) return ;

                    mE(); if (state.failed) return ;

                    mL(); if (state.failed) return ;

                    mE(); if (state.failed) return ;

                    mC(); if (state.failed) return ;

                    mT(); if (state.failed) return ;


                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "PBSELECT"

        // $ANTLR start "VERSION"
        [GrammarRule("VERSION")]
    private void mVERSION()
        {
            try
            {
                int _type = VERSION;
                int _channel = TokenChannels.Default;
                {
                    mV(); if (state.failed) return ;

                    mE(); if (state.failed) return ;

                    mR(); if (state.failed) return ;

                    mS(); if (state.failed) return ;

                    mI(); if (state.failed) return ;

                    mO(); if (state.failed) return ;

                    mN(); if (state.failed) return ;


                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "VERSION"

        // $ANTLR start "TABLE"
        [GrammarRule("TABLE")]
    private void mTABLE()
        {
            try
            {
                int _type = TABLE;
                int _channel = TokenChannels.Default;
                {
                    mT(); if (state.failed) return ;

                    mA(); if (state.failed) return ;

                    mB(); if (state.failed) return ;

                    mL(); if (state.failed) return ;

                    mE(); if (state.failed) return ;


                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "TABLE"

        // $ANTLR start "COLUMN"
        [GrammarRule("COLUMN")]
    private void mCOLUMN()
        {
            try
            {
                int _type = COLUMN;
                int _channel = TokenChannels.Default;
                {
                    mC(); if (state.failed) return ;

                    mO(); if (state.failed) return ;

                    mL(); if (state.failed) return ;

                    mU(); if (state.failed) return ;

                    mM(); if (state.failed) return ;

                    mN(); if (state.failed) return ;


                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "COLUMN"

        // $ANTLR start "COMPUTE"
        [GrammarRule("COMPUTE")]
    private void mCOMPUTE()
        {
            try
            {
                int _type = COMPUTE;
                int _channel = TokenChannels.Default;
                {
                    mC(); if (state.failed) return ;

                    mO(); if (state.failed) return ;

                    mM(); if (state.failed) return ;

                    mP(); if (state.failed) return ;

                    mU(); if (state.failed) return ;

                    mT(); if (state.failed) return ;

                    mE(); if (state.failed) return ;


                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "COMPUTE"

        // $ANTLR start "GROUP"
        [GrammarRule("GROUP")]
    private void mGROUP()
        {
            try
            {
                int _type = GROUP;
                int _channel = TokenChannels.Default;
                {
                    mG(); if (state.failed) return ;

                    mR(); if (state.failed) return ;

                    mO(); if (state.failed) return ;

                    mU(); if (state.failed) return ;

                    mP(); if (state.failed) return ;


                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "GROUP"

        // $ANTLR start "NAME"
        [GrammarRule("NAME")]
    private void mNAME()
        {
            try
            {
                int _type = NAME;
                int _channel = TokenChannels.Default;
                {
                    mN(); if (state.failed) return ;

                    mA(); if (state.failed) return ;

                    mM(); if (state.failed) return ;

                    mE(); if (state.failed) return ;


                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "NAME"

        // $ANTLR start "ALIAS"
        [GrammarRule("ALIAS")]
    private void mALIAS()
        {
            try
            {
                int _type = ALIAS;
                int _channel = TokenChannels.Default;
                {
                    mA(); if (state.failed) return ;

                    mL(); if (state.failed) return ;

                    mI(); if (state.failed) return ;

                    mA(); if (state.failed) return ;

                    mS(); if (state.failed) return ;


                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "ALIAS"

        // $ANTLR start "JOIN"
        [GrammarRule("JOIN")]
    private void mJOIN()
        {
            try
            {
                int _type = JOIN;
                int _channel = TokenChannels.Default;
                {
                    mJ(); if (state.failed) return ;

                    mO(); if (state.failed) return ;

                    mI(); if (state.failed) return ;

                    mN(); if (state.failed) return ;


                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "JOIN"

        // $ANTLR start "WHERE"
        [GrammarRule("WHERE")]
    private void mWHERE()
        {
            try
            {
                int _type = WHERE;
                int _channel = TokenChannels.Default;
                {
                    mW(); if (state.failed) return ;

                    mH(); if (state.failed) return ;

                    mE(); if (state.failed) return ;

                    mR(); if (state.failed) return ;

                    mE(); if (state.failed) return ;


                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "WHERE"

        // $ANTLR start "HAVING"
        [GrammarRule("HAVING")]
    private void mHAVING()
        {
            try
            {
                int _type = HAVING;
                int _channel = TokenChannels.Default;
                {
                    mH(); if (state.failed) return ;

                    mA(); if (state.failed) return ;

                    mV(); if (state.failed) return ;

                    mI(); if (state.failed) return ;

                    mN(); if (state.failed) return ;

                    mG(); if (state.failed) return ;


                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "HAVING"

        // $ANTLR start "EXP1"
        [GrammarRule("EXP1")]
    private void mEXP1()
        {
            try
            {
                int _type = EXP1;
                int _channel = TokenChannels.Default;
                {
                    mE(); if (state.failed) return ;

                    mX(); if (state.failed) return ;

                    mP(); if (state.failed) return ;

                    mONE(); if (state.failed) return ;


                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "EXP1"

        // $ANTLR start "EXP2"
        [GrammarRule("EXP2")]
    private void mEXP2()
        {
            try
            {
                int _type = EXP2;
                int _channel = TokenChannels.Default;
                {
                    mE(); if (state.failed) return ;

                    mX(); if (state.failed) return ;

                    mP(); if (state.failed) return ;

                    mTWO(); if (state.failed) return ;


                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "EXP2"

        // $ANTLR start "LEFT"
        [GrammarRule("LEFT")]
    private void mLEFT()
        {
            try
            {
                int _type = LEFT;
                int _channel = TokenChannels.Default;
                {
                    mL(); if (state.failed) return ;

                    mE(); if (state.failed) return ;

                    mF(); if (state.failed) return ;

                    mT(); if (state.failed) return ;


                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "LEFT"

        // $ANTLR start "RIGHT"
        [GrammarRule("RIGHT")]
    private void mRIGHT()
        {
            try
            {
                int _type = RIGHT;
                int _channel = TokenChannels.Default;
                {
                    mR(); if (state.failed) return ;

                    mI(); if (state.failed) return ;

                    mG(); if (state.failed) return ;

                    mH(); if (state.failed) return ;

                    mT(); if (state.failed) return ;


                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "RIGHT"

        // $ANTLR start "OP"
        [GrammarRule("OP")]
    private void mOP()
        {
            try
            {
                int _type = OP;
                int _channel = TokenChannels.Default;
                {
                    mO(); if (state.failed) return ;

                    mP(); if (state.failed) return ;


                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "OP"

        // $ANTLR start "NEST"
        [GrammarRule("NEST")]
    private void mNEST()
        {
            try
            {
                int _type = NEST;
                int _channel = TokenChannels.Default;
                {
                    mN(); if (state.failed) return ;

                    mE(); if (state.failed) return ;

                    mS(); if (state.failed) return ;

                    mT(); if (state.failed) return ;


                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "NEST"

        // $ANTLR start "LOGIC"
        [GrammarRule("LOGIC")]
    private void mLOGIC()
        {
            try
            {
                int _type = LOGIC;
                int _channel = TokenChannels.Default;
                {
                    mL(); if (state.failed) return ;

                    mO(); if (state.failed) return ;

                    mG(); if (state.failed) return ;

                    mI(); if (state.failed) return ;

                    mC(); if (state.failed) return ;


                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "LOGIC"

        // $ANTLR start "OUTER1"
        [GrammarRule("OUTER1")]
    private void mOUTER1()
        {
            try
            {
                int _type = OUTER1;
                int _channel = TokenChannels.Default;
                {
                    mO(); if (state.failed) return ;

                    mU(); if (state.failed) return ;

                    mT(); if (state.failed) return ;

                    mE(); if (state.failed) return ;

                    mR(); if (state.failed) return ;

                    mONE(); if (state.failed) return ;


                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "OUTER1"

        // $ANTLR start "OUTER2"
        [GrammarRule("OUTER2")]
    private void mOUTER2()
        {
            try
            {
                int _type = OUTER2;
                int _channel = TokenChannels.Default;
                {
                    mO(); if (state.failed) return ;

                    mU(); if (state.failed) return ;

                    mT(); if (state.failed) return ;

                    mE(); if (state.failed) return ;

                    mR(); if (state.failed) return ;

                    mTWO(); if (state.failed) return ;


                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "OUTER2"

        // $ANTLR start "DISTINCT"
        [GrammarRule("DISTINCT")]
    private void mDISTINCT()
        {
            try
            {
                int _type = DISTINCT;
                int _channel = TokenChannels.Default;
                {
                    mD(); if (state.failed) return ;

                    mI(); if (state.failed) return ;

                    mS(); if (state.failed) return ;

                    mT(); if (state.failed) return ;

                    mI(); if (state.failed) return ;

                    mN(); if (state.failed) return ;

                    mC(); if (state.failed) return ;

                    mT(); if (state.failed) return ;


                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "DISTINCT"

        // $ANTLR start "ORDER"
        [GrammarRule("ORDER")]
    private void mORDER()
        {
            try
            {
                int _type = ORDER;
                int _channel = TokenChannels.Default;
                {
                    mO(); if (state.failed) return ;

                    mR(); if (state.failed) return ;

                    mD(); if (state.failed) return ;

                    mE(); if (state.failed) return ;

                    mR(); if (state.failed) return ;


                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "ORDER"

        // $ANTLR start "ARG"
        [GrammarRule("ARG")]
    private void mARG()
        {
            try
            {
                int _type = ARG;
                int _channel = TokenChannels.Default;
                {
                    mA(); if (state.failed) return ;

                    mR(); if (state.failed) return ;

                    mG(); if (state.failed) return ;


                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "ARG"

        // $ANTLR start "TYPE"
        [GrammarRule("TYPE")]
    private void mTYPE()
        {
            try
            {
                int _type = TYPE;
                int _channel = TokenChannels.Default;
                {
                    mT(); if (state.failed) return ;

                    mY(); if (state.failed) return ;

                    mP(); if (state.failed) return ;

                    mE(); if (state.failed) return ;


                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "TYPE"

        // $ANTLR start "ASC"
        [GrammarRule("ASC")]
    private void mASC()
        {
            try
            {
                int _type = ASC;
                int _channel = TokenChannels.Default;
                {
                    mA(); if (state.failed) return ;

                    mS(); if (state.failed) return ;

                    mC(); if (state.failed) return ;


                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "ASC"

        // $ANTLR start "UNION"
        [GrammarRule("UNION")]
    private void mUNION()
        {
            try
            {
                int _type = UNION;
                int _channel = TokenChannels.Default;
                {
                    mU(); if (state.failed) return ;

                    mN(); if (state.failed) return ;

                    mI(); if (state.failed) return ;

                    mO(); if (state.failed) return ;

                    mN(); if (state.failed) return ;


                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "UNION"

        // $ANTLR start "YES"
        [GrammarRule("YES")]
    private void mYES()
        {
            try
            {
                int _type = YES;
                int _channel = TokenChannels.Default;
                {
                    mY(); if (state.failed) return ;

                    mE(); if (state.failed) return ;

                    mS(); if (state.failed) return ;


                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "YES"

        // $ANTLR start "NO"
        [GrammarRule("NO")]
    private void mNO()
        {
            try
            {
                int _type = NO;
                int _channel = TokenChannels.Default;
                {
                    mN(); if (state.failed) return ;

                    mO(); if (state.failed) return ;


                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "NO"

        // $ANTLR start "ID_PARTS"
        [GrammarRule("ID_PARTS")]
    private void mID_PARTS()
        {
            try
            {
                if ((input.LA(1) >= 'A' && input.LA(1) <= 'Z') || (input.LA(1) >= 'a' && input.LA(1) <= 'z') || (input.LA(1) >= '\u0080' && input.LA(1) <= '\uFFFE'))
                {
                    input.Consume();
                    state.failed = false;
                }
                else
                {
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    MismatchedSetException mse = new MismatchedSetException(null,input);
                    this.Recover(mse);
                    throw mse;}

                {
                    while (true)
                    {
                        int alt7 = 2;
                        try
                        {
                            int LA7_0 = input.LA(1);

                            if (((LA7_0 >= '#' && LA7_0 <= '%') || LA7_0 == '-' || (LA7_0 >= '0' && LA7_0 <= '9') || (LA7_0 >= 'A' && LA7_0 <= 'Z') || LA7_0 == '_' || (LA7_0 >= 'a' && LA7_0 <= 'z') || (LA7_0 >= '\u0080' && LA7_0 <= '\uFFFE')))
                            {
                                alt7 = 1;
                            }


                        }
                        finally
                        {
                        }
                        if (alt7 != 1)
                            break;

                        input.Consume();
                        state.failed = false;
                    }

                }


            }
            finally
            {
            }
        }

        // $ANTLR end "ID_PARTS"

        // $ANTLR start "ID"
        [GrammarRule("ID")]
    private void mID()
        {
            try
            {
                int _type = ID;
                int _channel = TokenChannels.Default;
                {
                    mID_PARTS(); if (state.failed) return ;


                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "ID"

        // $ANTLR start "UNDERSCORE"
        [GrammarRule("UNDERSCORE")]
    private void mUNDERSCORE()
        {
            try
            {
                int _type = UNDERSCORE;
                int _channel = TokenChannels.Default;
                {
                    Match('_'); if (state.failed) return ;

                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "UNDERSCORE"

        // $ANTLR start "COMMA"
        [GrammarRule("COMMA")]
    private void mCOMMA()
        {
            try
            {
                int _type = COMMA;
                int _channel = TokenChannels.Default;
                {
                    Match(','); if (state.failed) return ;

                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "COMMA"

        // $ANTLR start "Equals_Operator"
        [GrammarRule("Equals_Operator")]
    private void mEquals_Operator()
        {
            try
            {
                int _type = Equals_Operator;
                int _channel = TokenChannels.Default;
                {
                    Match('='); if (state.failed) return ;

                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "Equals_Operator"

        // $ANTLR start "Left_Bracket"
        [GrammarRule("Left_Bracket")]
    private void mLeft_Bracket()
        {
            try
            {
                int _type = Left_Bracket;
                int _channel = TokenChannels.Default;
                {
                    Match('['); if (state.failed) return ;

                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "Left_Bracket"

        // $ANTLR start "Right_Bracket"
        [GrammarRule("Right_Bracket")]
    private void mRight_Bracket()
        {
            try
            {
                int _type = Right_Bracket;
                int _channel = TokenChannels.Default;
                {
                    Match(']'); if (state.failed) return ;

                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "Right_Bracket"

        // $ANTLR start "Left_Paren"
        [GrammarRule("Left_Paren")]
    private void mLeft_Paren()
        {
            try
            {
                int _type = Left_Paren;
                int _channel = TokenChannels.Default;
                {
                    Match('('); if (state.failed) return ;

                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "Left_Paren"

        // $ANTLR start "Right_Paren"
        [GrammarRule("Right_Paren")]
    private void mRight_Paren()
        {
            try
            {
                int _type = Right_Paren;
                int _channel = TokenChannels.Default;
                {
                    Match(')'); if (state.failed) return ;

                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "Right_Paren"

        // $ANTLR start "SEMI"
        [GrammarRule("SEMI")]
    private void mSEMI()
        {
            try
            {
                int _type = SEMI;
                int _channel = TokenChannels.Default;
                {
                    Match(';'); if (state.failed) return ;

                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "SEMI"

        // $ANTLR start "COLON"
        [GrammarRule("COLON")]
    private void mCOLON()
        {
            try
            {
                int _type = COLON;
                int _channel = TokenChannels.Default;
                {
                    Match(':'); if (state.failed) return ;

                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "COLON"

        // $ANTLR start "DASH"
        [GrammarRule("DASH")]
    private void mDASH()
        {
            try
            {
                int _type = DASH;
                int _channel = TokenChannels.Default;
                {
                    Match('-'); if (state.failed) return ;

                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "DASH"

        // $ANTLR start "STAR"
        [GrammarRule("STAR")]
    private void mSTAR()
        {
            try
            {
                int _type = STAR;
                int _channel = TokenChannels.Default;
                {
                    Match('*'); if (state.failed) return ;

                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "STAR"

        // $ANTLR start "DQUOTED_STRING"
        [GrammarRule("DQUOTED_STRING")]
    private void mDQUOTED_STRING()
        {
            try
            {
                int _type = DQUOTED_STRING;
                int _channel = TokenChannels.Default;
                {
                    Match(ID); if (state.failed) return ;
                    try
                    {
                        while (true)
                        {
                            int alt9 = 3;
                            try
                            {
                                int LA9_0 = input.LA(1);

                                if ((LA9_0 == ID))
                                {
                                    alt9 = 3;
                                }
                                else if ((LA9_0 == '~'))
                                {
                                    alt9 = 1;
                                }
                                else if (((LA9_0 >= '\u0000' && LA9_0 <= '!') || (LA9_0 >= '#' && LA9_0 <= '}') || (LA9_0 >= '\u007F' && LA9_0 <= '\uFFFF')))
                                {
                                    alt9 = 2;
                                }


                            }
                            finally
                            {
                            }
                            if (alt9 == 1)
                            {
                                mESC_SEQ(); if (state.failed) return ;
                            }
                            else if (alt9 == 2)
                            {
                                input.Consume();
                                state.failed = false;
                            }
                            else
                            {
                                break;
                            }
                        }

                    }
                    finally
                    {
                    }

                    Match(ID); if (state.failed) return ;

                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "DQUOTED_STRING"

        // $ANTLR start "ESC_SEQ"
        [GrammarRule("ESC_SEQ")]
    private void mESC_SEQ()
        {
            try
            {
                int C_b_ESC_t_ESC_n_ESC_f_ESC_r_ESC_dQUOTE_ESC_aPOS_ESC_ESC2 = 9;
                try
                {
                    int LA12_0 = input.LA(1);

                    if ((LA12_0 == '~'))
                    {
                        switch (input.LA(2))
                        {
                        case 'b':
                            {
                                C_b_ESC_t_ESC_n_ESC_f_ESC_r_ESC_dQUOTE_ESC_aPOS_ESC_ESC2 = 1;
                            }
                            break;
                        case 't':
                            {
                                C_b_ESC_t_ESC_n_ESC_f_ESC_r_ESC_dQUOTE_ESC_aPOS_ESC_ESC2 = 2;
                            }
                            break;
                        case 'n':
                            {
                                C_b_ESC_t_ESC_n_ESC_f_ESC_r_ESC_dQUOTE_ESC_aPOS_ESC_ESC2 = 3;
                            }
                            break;
                        case 'f':
                            {
                                C_b_ESC_t_ESC_n_ESC_f_ESC_r_ESC_dQUOTE_ESC_aPOS_ESC_ESC2 = 4;
                            }
                            break;
                        case 'r':
                            {
                                C_b_ESC_t_ESC_n_ESC_f_ESC_r_ESC_dQUOTE_ESC_aPOS_ESC_ESC2 = 5;
                            }
                            break;
                        case '\"':
                            {
                                C_b_ESC_t_ESC_n_ESC_f_ESC_r_ESC_dQUOTE_ESC_aPOS_ESC_ESC2 = 6;
                            }
                            break;
                        case '\'':
                            {
                                C_b_ESC_t_ESC_n_ESC_f_ESC_r_ESC_dQUOTE_ESC_aPOS_ESC_ESC2 = 7;
                            }
                            break;
                        case '~':
                            {
                                C_b_ESC_t_ESC_n_ESC_f_ESC_r_ESC_dQUOTE_ESC_aPOS_ESC_ESC2 = 8;
                            }
                            break;
                        default:
                            C_b_ESC_t_ESC_n_ESC_f_ESC_r_ESC_dQUOTE_ESC_aPOS_ESC_ESC2 = 9;
                            break;
                        }

                    }
                    else
                    {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae3 =
                            new NoViableAltException("", 3, 0, input);

                        throw nvae3;
                    }
                }
                finally
                {
                }
                switch (C_b_ESC_t_ESC_n_ESC_f_ESC_r_ESC_dQUOTE_ESC_aPOS_ESC_ESC2)
                {
                    case 1:
                        {
                            Match("~b"); if (state.failed) return ;

                        }
                        break;
                    case 2:
                        {
                            Match("~t"); if (state.failed) return ;

                        }
                        break;
                    case 3:
                        {
                            Match("~n"); if (state.failed) return ;

                        }
                        break;
                    case 4:
                        {
                            Match("~f"); if (state.failed) return ;

                        }
                        break;
                    case 5:
                        {
                            Match("~r"); if (state.failed) return ;

                        }
                        break;
                    case 6:
                        {
                            Match("~\""); if (state.failed) return ;

                        }
                        break;
                    case 7:
                        {
                            Match("~'"); if (state.failed) return ;

                        }
                        break;
                    case 8:
                        {
                            Match("~~"); if (state.failed) return ;

                        }
                        break;
                    case 9:
                        {
                            Match('~'); if (state.failed) return ;

                        }
                        break;

                }
            }
            finally
            {
            }
        }

        // $ANTLR end "ESC_SEQ"

        // $ANTLR start "QUOTED_STRING"
        [GrammarRule("QUOTED_STRING")]
    private void mQUOTED_STRING()
        {
            try
            {
                int _type = QUOTED_STRING;
                int _channel = TokenChannels.Default;
                {
                    Match(L); if (state.failed) return ;
                    try
                    {
                        while (true)
                        {
                            int alt13 = 3;
                            try
                            {
                                int LA13_0 = input.LA(1);

                                if ((LA13_0 == L))
                                {
                                    alt13 = 3;
                                }
                                else if ((LA13_0 == '~'))
                                {
                                    alt13 = 1;
                                }
                                else if (((LA13_0 >= '\u0000' && LA13_0 <= '&') || (LA13_0 >= '(' && LA13_0 <= '}') || (LA13_0 >= '\u007F' && LA13_0 <= '\uFFFF')))
                                {
                                    alt13 = 2;
                                }


                            }
                            finally
                            {
                            }
                            if (alt13 == 1)
                            {
                                mESC_SEQ(); if (state.failed) return ;
                            }
                            else if (alt13 == 2)
                            {
                                input.Consume();
                                state.failed = false;
                            }
                            else
                            {
                                break;
                            }
                        }

                    }
                    finally
                    {
                    }

                    Match(L); if (state.failed) return ;

                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "QUOTED_STRING"

        // $ANTLR start "NUMBER"
        [GrammarRule("NUMBER")]
    private void mNUMBER()
        {
            try
            {
                int _type = NUMBER;
                int _channel = TokenChannels.Default;
                {
                    int alt15 = 2;
                    try
                    {
                        int LA15_0 = input.LA(1);

                        if ((LA15_0 == '+' || LA15_0 == '-'))
                        {
                            alt15 = 1;
                        }
                    }
                    finally
                    {
                    }
                    switch (alt15)
                    {
                        case 1:
                            {
                                input.Consume();
                                state.failed = false;


                            }
                            break;

                    }


                    int alt18 = 3;
                    try
                    {
                        alt18 = dfa6.Predict(input);
                    }
                    catch (NoViableAltException nvae)
                    {
                        throw;
                    }
                    finally
                    {
                    }
                    switch (alt18)
                    {
                        case 1:
                            {
                                mNUM(); if (state.failed) return ;

                                mPOINT(); if (state.failed) return ;

                                mNUM(); if (state.failed) return ;

                            }
                            break;
                        case 2:
                            {
                                mPOINT(); if (state.failed) return ;

                                mNUM(); if (state.failed) return ;

                            }
                            break;
                        case 3:
                            {
                                mNUM(); if (state.failed) return ;

                            }
                            break;

                    }

                    int alt21 = 2;
                    try
                    {
                        int LA21_0 = input.LA(1);

                        if ((LA21_0 == Space))
                        {
                            alt21 = 1;
                        }
                    }
                    finally
                    {
                    }
                    switch (alt21)
                    {
                        case 1:
                            {
                                int alt19 = 2;
                                try
                                {
                                    int LA19_0 = input.LA(1);

                                    if ((LA19_0 == Space))
                                    {
                                        alt19 = 1;
                                    }
                                }
                                finally
                                {
                                }
                                switch (alt19)
                                {
                                    case 1:
                                        {
                                            Match(Space); if (state.failed) return ;

                                        }
                                        break;

                                }

                                int alt20 = 2;
                                try
                                {
                                    int LA20_0 = input.LA(1);

                                    if ((LA20_0 == '+' || LA20_0 == '-'))
                                    {
                                        alt20 = 1;
                                    }
                                }
                                finally
                                {
                                }
                                switch (alt20)
                                {
                                    case 1:
                                        {
                                            input.Consume();
                                            state.failed = false;


                                        }
                                        break;

                                }


                                mNUM(); if (state.failed) return ;

                            }
                            break;

                    }

                    int alt22 = 2;
                    try
                    {
                        int LA22_0 = input.LA(1);

                        if ((LA22_0 == STAR || LA22_0 == T))
                        {
                            alt22 = 1;
                        }
                    }
                    finally
                    {
                    }
                    switch (alt22)
                    {
                        case 1:
                            {
                                input.Consume();
                                state.failed = false;


                            }
                            break;

                    }


                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "NUMBER"

        // $ANTLR start "NUM"
        [GrammarRule("NUM")]
    private void mNUM()
        {
            try
            {
                mDIGIT(); if (state.failed) return ;


                try
                {
                    while (true)
                    {
                        int alt24 = 2;
                        try
                        {
                            int LA24_0 = input.LA(1);

                            if ((LA24_0 >= '0' && LA24_0 <= '9'))
                            {
                                alt24 = 1;
                            }


                        }
                        finally
                        {
                        }
                        if (alt24 != 1)
                            break;

                        input.Consume();
                        state.failed = false;
                    }

                }
                finally
                {
                }


            }
            finally
            {
            }
        }

        // $ANTLR end "NUM"

        // $ANTLR start "DOT"
        [GrammarRule("DOT")]
    private void mDOT()
        {
            try
            {
                int _type = DOT;
                int _channel = TokenChannels.Default;
                {
                    if (input.LA(1) == NAME)
                    {
                        input.Consume();
                        state.failed = false;
                    }
                    else
                    {
                        if (state.backtracking > 0) { state.failed = true; return ; }
                        MismatchedSetException mse = new MismatchedSetException(null,input);
                        this.Recover(mse);
                        throw mse;}


                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "DOT"

        // $ANTLR start "POINT"
        [GrammarRule("POINT")]
    private void mPOINT()
        {
            try
            {
                Match(NAME); if (state.failed) return ;

            }
            finally
            {
            }
        }

        // $ANTLR end "POINT"

        // $ANTLR start "E_TILDE"
        [GrammarRule("E_TILDE")]
    private void mE_TILDE()
        {
            try
            {
                Match('~'); if (state.failed) return ;
                int alt25 = 2;
                try
                {
                    int LA25_0 = input.LA(1);

                    if ((LA25_0 == '~'))
                    {
                        alt25 = 1;
                    }
                }
                finally
                {
                }
                switch (alt25)
                {
                    case 1:
                        {
                            Match('~'); if (state.failed) return ;

                        }
                        break;

                }


            }
            finally
            {
            }
        }

        // $ANTLR end "E_TILDE"

        // $ANTLR start "E_DOUBLE_QUOTE"
        [GrammarRule("E_DOUBLE_QUOTE")]
    private void mE_DOUBLE_QUOTE()
        {
            try
            {
                Match("~\""); if (state.failed) return ;

            }
            finally
            {
            }
        }

        // $ANTLR end "E_DOUBLE_QUOTE"

        // $ANTLR start "DIGIT"
        [GrammarRule("DIGIT")]
    private void mDIGIT()
        {
            try
            {
                if ((input.LA(1) >= '0' && input.LA(1) <= '9'))
                {
                    input.Consume();
                    state.failed = false;
                }
                else
                {
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    MismatchedSetException mse = new MismatchedSetException(null,input);
                    this.Recover(mse);
                    throw mse;}

            }
            finally
            {
            }
        }

        // $ANTLR end "DIGIT"

        // $ANTLR start "Space"
        [GrammarRule("Space")]
    private void mSpace()
        {
            try
            {
                int _type = Space;
                int _channel = TokenChannels.Default;
                {
                    Match(' '); if (state.failed) return ;

                    if (state.backtracking == 0)
                    {

                        _channel = TokenChannels.Hidden;
                    }

                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "Space"

        // $ANTLR start "White_Space"
        [GrammarRule("White_Space")]
    private void mWhite_Space()
        {
            try
            {
                int _type = White_Space;
                int _channel = TokenChannels.Default;
                {
                    if ((input.LA(1) >= '\t' && input.LA(1) <= '\n') || (input.LA(1) >= '\f' && input.LA(1) <= '\r'))
                    {
                        input.Consume();
                        state.failed = false;
                    }
                    else
                    {
                        if (state.backtracking > 0) { state.failed = true; return ; }
                        MismatchedSetException mse = new MismatchedSetException(null,input);
                        this.Recover(mse);
                        throw mse;}


                    if (state.backtracking == 0)
                    {

                        _channel = TokenChannels.Hidden;
                    }

                }

                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "White_Space"

        // $ANTLR start "COMMENT"
        [GrammarRule("COMMENT")]
    private void mCOMMENT()
        {
            try
            {
                int _type = COMMENT;
                int _channel = TokenChannels.Default;
                int alt31 = 2;
                try
                {
                    int LA31_0 = input.LA(1);

                    if ((LA31_0 == '/'))
                    {
                        int LA31_1 = input.LA(2);

                        if ((LA31_1 == '/'))
                        {
                            alt31 = 1;
                        }
                        else if ((LA31_1 == '*'))
                        {
                            alt31 = 2;
                        }
                        else
                        {
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            NoViableAltException nvae4 =
                                new NoViableAltException("", 15, 1, input);

                            throw nvae4;
                        }
                    }
                    else
                    {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae5 =
                            new NoViableAltException("", 15, 0, input);

                        throw nvae5;
                    }
                }
                finally
                {
                }
                switch (alt31)
                {
                    case 1:
                        {
                            Match("//"); if (state.failed) return ;

                            try
                            {
                                while (true)
                                {
                                    int alt28 = 2;
                                    try
                                    {
                                        int LA28_0 = input.LA(1);

                                        if (((LA28_0 >= '\u0000' && LA28_0 <= '\t') || (LA28_0 >= '\u000B' && LA28_0 <= '\f') || (LA28_0 >= '\u000E' && LA28_0 <= '\uFFFF')))
                                        {
                                            alt28 = 1;
                                        }


                                    }
                                    finally
                                    {
                                    }
                                    if (alt28 != 1)
                                        break;

                                    input.Consume();
                                    state.failed = false;
                                }

                            }
                            finally
                            {
                            }

                            int alt29 = 2;
                            try
                            {
                                int LA29_0 = input.LA(1);

                                if ((LA29_0 == COMMENT))
                                {
                                    alt29 = 1;
                                }
                            }
                            finally
                            {
                            }
                            switch (alt29)
                            {
                                case 1:
                                    {
                                        Match(COMMENT); if (state.failed) return ;

                                    }
                                    break;

                            }

                            Match(COLON); if (state.failed) return ;

                            if (state.backtracking == 0)
                            {

                                _channel = TokenChannels.Hidden;
                            }

                        }
                        break;
                    case 2:
                        {
                            Match("/*"); if (state.failed) return ;

                            try
                            {
                                while (true)
                                {
                                    int alt30 = 2;
                                    try
                                    {
                                        int LA30_0 = input.LA(1);

                                        if ((LA30_0 == '*'))
                                        {
                                            int LA30_1 = input.LA(2);

                                            if ((LA30_1 == '/'))
                                            {
                                                alt30 = 2;
                                            }
                                            else if (((LA30_1 >= '\u0000' && LA30_1 <= '.') || (LA30_1 >= '0' && LA30_1 <= '\uFFFF')))
                                            {
                                                alt30 = 1;
                                            }


                                        }
                                        else if (((LA30_0 >= '\u0000' && LA30_0 <= ')') || (LA30_0 >= '+' && LA30_0 <= '\uFFFF')))
                                        {
                                            alt30 = 1;
                                        }


                                    }
                                    finally
                                    {
                                    }
                                    if (alt30 != 1)
                                        break;

                                    MatchAny(); if (state.failed) return ;
                                }

                            }
                            finally
                            {
                            }

                            Match("*/"); if (state.failed) return ;

                            if (state.backtracking == 0)
                            {

                                _channel = TokenChannels.Hidden;
                            }

                        }
                        break;

                }
                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
            }
        }

        // $ANTLR end "COMMENT"

        public override void mTokens()
        {
            int alt32 = 47;
            try
            {
                alt32 = dfa16.Predict(input);
            }
            catch (NoViableAltException nvae)
            {
                throw;
            }
            finally
            {
            }
            switch (alt32)
            {
                case 1:
                    {
                        mPBSELECT(); if (state.failed) return ;


                    }
                    break;
                case 2:
                    {
                        mVERSION(); if (state.failed) return ;


                    }
                    break;
                case 3:
                    {
                        mTABLE(); if (state.failed) return ;


                    }
                    break;
                case 4:
                    {
                        mCOLUMN(); if (state.failed) return ;


                    }
                    break;
                case 5:
                    {
                        mCOMPUTE(); if (state.failed) return ;


                    }
                    break;
                case 6:
                    {
                        mGROUP(); if (state.failed) return ;


                    }
                    break;
                case 7:
                    {
                        mNAME(); if (state.failed) return ;


                    }
                    break;
                case 8:
                    {
                        mALIAS(); if (state.failed) return ;


                    }
                    break;
                case 9:
                    {
                        mJOIN(); if (state.failed) return ;


                    }
                    break;
                case 10:
                    {
                        mWHERE(); if (state.failed) return ;


                    }
                    break;
                case 11:
                    {
                        mHAVING(); if (state.failed) return ;


                    }
                    break;
                case 12:
                    {
                        mEXP1(); if (state.failed) return ;


                    }
                    break;
                case 13:
                    {
                        mEXP2(); if (state.failed) return ;


                    }
                    break;
                case 14:
                    {
                        mLEFT(); if (state.failed) return ;


                    }
                    break;
                case 15:
                    {
                        mRIGHT(); if (state.failed) return ;


                    }
                    break;
                case 16:
                    {
                        mOP(); if (state.failed) return ;


                    }
                    break;
                case 17:
                    {
                        mNEST(); if (state.failed) return ;


                    }
                    break;
                case 18:
                    {
                        mLOGIC(); if (state.failed) return ;


                    }
                    break;
                case 19:
                    {
                        mOUTER1(); if (state.failed) return ;


                    }
                    break;
                case 20:
                    {
                        mOUTER2(); if (state.failed) return ;


                    }
                    break;
                case 21:
                    {
                        mDISTINCT(); if (state.failed) return ;


                    }
                    break;
                case 22:
                    {
                        mORDER(); if (state.failed) return ;


                    }
                    break;
                case 23:
                    {
                        mARG(); if (state.failed) return ;


                    }
                    break;
                case 24:
                    {
                        mTYPE(); if (state.failed) return ;


                    }
                    break;
                case 25:
                    {
                        mASC(); if (state.failed) return ;


                    }
                    break;
                case 26:
                    {
                        mUNION(); if (state.failed) return ;


                    }
                    break;
                case 27:
                    {
                        mYES(); if (state.failed) return ;


                    }
                    break;
                case 28:
                    {
                        mNO(); if (state.failed) return ;


                    }
                    break;
                case 29:
                    {
                        mID(); if (state.failed) return ;


                    }
                    break;
                case 30:
                    {
                        mUNDERSCORE(); if (state.failed) return ;


                    }
                    break;
                case 31:
                    {
                        mCOMMA(); if (state.failed) return ;


                    }
                    break;
                case 32:
                    {
                        mEquals_Operator(); if (state.failed) return ;


                    }
                    break;
                case 33:
                    {
                        mLeft_Bracket(); if (state.failed) return ;


                    }
                    break;
                case 34:
                    {
                        mRight_Bracket(); if (state.failed) return ;


                    }
                    break;
                case 35:
                    {
                        mLeft_Paren(); if (state.failed) return ;


                    }
                    break;
                case 36:
                    {
                        mRight_Paren(); if (state.failed) return ;


                    }
                    break;
                case 37:
                    {
                        mSEMI(); if (state.failed) return ;


                    }
                    break;
                case 38:
                    {
                        mCOLON(); if (state.failed) return ;


                    }
                    break;
                case 39:
                    {
                        mDASH(); if (state.failed) return ;


                    }
                    break;
                case 40:
                    {
                        mSTAR(); if (state.failed) return ;


                    }
                    break;
                case 41:
                    {
                        mDQUOTED_STRING(); if (state.failed) return ;


                    }
                    break;
                case 42:
                    {
                        mQUOTED_STRING(); if (state.failed) return ;


                    }
                    break;
                case 43:
                    {
                        mNUMBER(); if (state.failed) return ;


                    }
                    break;
                case 44:
                    {
                        mDOT(); if (state.failed) return ;


                    }
                    break;
                case 45:
                    {
                        mSpace(); if (state.failed) return ;


                    }
                    break;
                case 46:
                    {
                        mWhite_Space(); if (state.failed) return ;


                    }
                    break;
                case 47:
                    {
                        mCOMMENT(); if (state.failed) return ;


                    }
                    break;

            }

        }

        // $ANTLR start synpred1_DWSQL
        public void synpred1_DWSQL_fragment()
        {
            {
                mNUM(); if (state.failed) return ;

                mPOINT(); if (state.failed) return ;

                mNUM(); if (state.failed) return ;

            }
        }
        // $ANTLR end synpred1_DWSQL

        private bool EvaluatePredicate(System.Action fragment)
        {
            bool success = false;
            state.backtracking++;
            try
            {
                int start = input.Mark();
                try {
                    fragment();
                }
                catch (RecognitionException re) {
                    System.Console.Error.WriteLine("impossible: "+re);
                }
                success = !state.failed;
                input.Rewind(start);
            }
            finally {
            }
            state.backtracking--;
            state.failed = false;
            return success;
        }
        #region DFA

        private int SpecialStateTransition6(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
        {
        	IIntStream input = _input;
        	int _s = s;
            switch ( s )
            {
                case 0:
                       	int LA6_4 = input.LA(1);

                       	 
                       	int index6_4 = input.Index;
                       	input.Rewind();
                       	s = -1;
                       	if ( (LA6_4 >= '0' && LA6_4 <= '9') ) { s = 4; }

                       	else if ( (LA6_4 == NAME) && (EvaluatePredicate(synpred1_DWSQL_fragment)) ) { s = 5; }

                       	else s = 3;

                       	 
                       	input.Seek(index6_4);
                       	if ( s >= 0 ) return s;
                       	break;
                case 1:
                       	int LA6_3 = input.LA(1);

                       	 
                       	int index6_3 = input.Index;
                       	input.Rewind();
                       	s = -1;
                       	if ( (LA6_3 == NAME) && (EvaluatePredicate(synpred1_DWSQL_fragment)) ) { s = 5; }

                       	else if ( (LA6_3 >= '0' && LA6_3 <= '9') ) { s = 4; }

                       	else s = 3;

                       	 
                       	input.Seek(index6_3);
                       	if ( s >= 0 ) return s;
                       	break;
            }

            if (state.backtracking > 0) {state.failed = true; return -1;}
            NoViableAltException nvae = new NoViableAltException(dfa.Description, 6, _s, input);
            dfa.Error(nvae);
            throw nvae;
        }

        #endregion DFA

        public DWSQLLexer()
        {
        }

        public DWSQLLexer(ICharStream input)
            : this(input, new RecognizerSharedState())
        {
        }

        public DWSQLLexer(ICharStream input, RecognizerSharedState state)
            : base(input, state)
        {
        }

        public override string GrammarFileName
        {
            get { return "F:\\Projects\\2012\\Sonata Sync\\ParserV3\\Grammar\\PowerBuilderParser\\DataWindowSQL\\DWSQL.g"; }
        }

        public DWSQLLexer(ICharStream input, IVEProvider engine)
            : base(input, new RecognizerSharedState(), engine)
        {
        }

        #region Fields

        public const int EOF = -1;
        public const int A = 4;
        public const int ALIAS = 5;
        public const int ARG = 6;
        public const int ASC = 7;
        public const int B = 8;
        public const int C = 9;
        public const int COLON = 10;
        public const int COLUMN = 11;
        public const int COMMA = 12;
        public const int COMMENT = 13;
        public const int COMPUTE = 14;
        public const int D = 15;
        public const int DASH = 16;
        public const int DIGIT = 17;
        public const int DISTINCT = 18;
        public const int DOT = 19;
        public const int DQUOTED_STRING = 20;
        public const int E = 21;
        public const int ESC_SEQ = 22;
        public const int EXP1 = 23;
        public const int EXP2 = 24;
        public const int E_DOUBLE_QUOTE = 25;
        public const int E_TILDE = 26;
        public const int Equals_Operator = 27;
        public const int F = 28;
        public const int G = 29;
        public const int GROUP = 30;
        public const int H = 31;
        public const int HAVING = 32;
        public const int I = 33;
        public const int ID = 34;
        public const int ID_PARTS = 35;
        public const int J = 36;
        public const int JOIN = 37;
        public const int K = 38;
        public const int L = 39;
        public const int LEFT = 40;
        public const int LOGIC = 41;
        public const int Left_Bracket = 42;
        public const int Left_Paren = 43;
        public const int M = 44;
        public const int N = 45;
        public const int NAME = 46;
        public const int NEST = 47;
        public const int NO = 48;
        public const int NUM = 49;
        public const int NUMBER = 50;
        public const int O = 51;
        public const int ONE = 52;
        public const int OP = 53;
        public const int ORDER = 54;
        public const int OUTER1 = 55;
        public const int OUTER2 = 56;
        public const int P = 57;
        public const int PBSELECT = 58;
        public const int POINT = 59;
        public const int Q = 60;
        public const int QUOTED_STRING = 61;
        public const int R = 62;
        public const int RIGHT = 63;
        public const int Right_Bracket = 64;
        public const int Right_Paren = 65;
        public const int S = 66;
        public const int SEMI = 67;
        public const int STAR = 68;
        public const int Space = 69;
        public const int T = 70;
        public const int TABLE = 71;
        public const int THREE = 72;
        public const int TWO = 73;
        public const int TYPE = 74;
        public const int U = 75;
        public const int UNDERSCORE = 76;
        public const int UNION = 77;
        public const int V = 78;
        public const int VERSION = 79;
        public const int W = 80;
        public const int WHERE = 81;
        public const int White_Space = 82;
        public const int X = 83;
        public const int Y = 84;
        public const int YES = 85;
        public const int Z = 86;
        #endregion Fields

        public override string GetMessage(string msg)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("DataWindowSQL Lexer: ");

            if (this.Source != null)
            {
                sb.Append(this.Source.ToString());
                sb.Append(":::");
            }

            sb.AppendLine(msg);
            sb.AppendLine();
            sb.AppendLine();

            return sb.ToString();
        }
    }
}
